/*
 * Captures, at load time, the current synchronization context, a task scheduler bound to it and
 * the id of the thread running Init. Later code can use these to post work back to that thread or
 * to check whether it is already on it.
 */
using System.Threading;
using System.Threading.Tasks;
using UnityEditor;
using UnityEngine;

namespace Unity.Services.Core.Environments.Client.Scheduler
{
    internal static class ThreadHelper
    {
        static SynchronizationContext _unitySynchronizationContext;
        public static SynchronizationContext SynchronizationContext => _unitySynchronizationContext;

        static TaskScheduler _taskScheduler;
        public static TaskScheduler TaskScheduler => _taskScheduler;

        static int _mainThreadId;
        public static int MainThreadId => _mainThreadId;

        [InitializeOnLoadMethod]
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Init()
        {
            _unitySynchronizationContext = SynchronizationContext.Current;

            // FromCurrentSynchronizationContext throws if no context is current, so Init depends
            // on a context already being set on the thread that runs it.
            _taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
        }
    }
}
