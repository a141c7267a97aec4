// Stand-in for the editor API (UnityEditor): only the members that the parts call.
using System;

namespace UnityEditor
{
    /// <summary>Marks a static method that the editor calls at load; the host calls it here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class InitializeOnLoadMethodAttribute : Attribute
    {
    }

    public enum PlayModeStateChange
    {
        EnteredEditMode,
        ExitingEditMode,
        EnteredPlayMode,
        ExitingPlayMode
    }

    public static class EditorApplication
    {
        public static event Action<PlayModeStateChange> playModeStateChanged;

        /// <summary>
        /// Setting it to a new value raises playModeStateChanged with the Exiting state of the
        /// current mode, moves Application.isPlaying, then raises the Entered state of the new mode.
        /// </summary>
        public static bool isPlaying
        {
            get => UnityEngine.Application.isPlaying;
            set
            {
                if (value == UnityEngine.Application.isPlaying)
                {
                    return;
                }

                playModeStateChanged?.Invoke(value ? PlayModeStateChange.ExitingEditMode : PlayModeStateChange.ExitingPlayMode);
                UnityEngine.Application.isPlaying = value;
                playModeStateChanged?.Invoke(value ? PlayModeStateChange.EnteredPlayMode : PlayModeStateChange.EnteredEditMode);
            }
        }
    }
}

namespace Unity.Services.Core.Internal
{
    /// <summary>Stand-in for the services registry's marker of a component.</summary>
    public interface IServiceComponent
    {
    }
}
