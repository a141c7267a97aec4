/*
 * Init runs at load and records the current synchronization context, a task scheduler built on it
 * and the managed thread id, so later code can read them.
 */
using System.Threading;
using System.Threading.Tasks;
using UnityEditor;
using UnityEngine;
namespace Unity.Services.Core.Environments.Client.Scheduler
{
    internal static class ThreadHelper
    {
        static SynchronizationContext s_SynchronizationContext;
        static TaskScheduler s_TaskScheduler;
        static int s_MainThreadId;

        public static SynchronizationContext SynchronizationContext => s_SynchronizationContext;
        public static TaskScheduler TaskScheduler => s_TaskScheduler;
        public static int MainThreadId => s_MainThreadId;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        [InitializeOnLoadMethod]
        public static void Init()
        {
            s_SynchronizationContext = SynchronizationContext.Current;
            // FromCurrentSynchronizationContext throws InvalidOperationException when no context
            // is current, so Init must run on a thread that has one.
            s_TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            s_MainThreadId = Thread.CurrentThread.ManagedThreadId;
        }
    }
}
