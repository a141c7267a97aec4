// Stand-in for the engine API (UnityEngine, UnityEngine.Scripting, UnityEngine.Serialization):
// only the members that the parts call.
using System;

namespace UnityEngine.Scripting
{
    /// <summary>Marks code that the engine's stripping must keep; here it does nothing.</summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}

namespace UnityEngine.Serialization
{
    /// <summary>Keeps a serialized field's old name; the parts only name this namespace.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
            OldName = oldName;
        }

        public string OldName { get; }
    }
}

namespace UnityEngine
{
    public enum RuntimeInitializeLoadType
    {
        AfterSceneLoad,
        BeforeSceneLoad,
        AfterAssembliesLoaded,
        BeforeSplashScreen,
        SubsystemRegistration
    }

    /// <summary>Marks a static method that the player calls at load; the host calls it here.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType)
        {
            LoadType = loadType;
        }

        public RuntimeInitializeLoadType LoadType { get; }
    }

    public static class Application
    {
        /// <summary>The engine version this stand-in reports.</summary>
        public static string unityVersion => "6000.0.0f1";

        /// <summary>True in play mode; moved by UnityEditor.EditorApplication.isPlaying.</summary>
        public static bool isPlaying { get; internal set; }
    }

    public static class Debug
    {
        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    /// <summary>An operation that tells its end through the completed event.</summary>
    public class AsyncOperation
    {
        readonly object m_Lock = new object();
        Action<AsyncOperation> m_Completed;

        public bool isDone { get; private set; }

        /// <summary>A handler added after the operation has ended runs at once.</summary>
        public event Action<AsyncOperation> completed
        {
            add
            {
                lock (m_Lock)
                {
                    if (!isDone)
                    {
                        m_Completed += value;
                        return;
                    }
                }

                value(this);
            }
            remove
            {
                lock (m_Lock)
                {
                    m_Completed -= value;
                }
            }
        }

        protected void Complete()
        {
            Action<AsyncOperation> handlers;
            lock (m_Lock)
            {
                isDone = true;
                handlers = m_Completed;
                m_Completed = null;
            }

            handlers?.Invoke(this);
        }
    }
}
