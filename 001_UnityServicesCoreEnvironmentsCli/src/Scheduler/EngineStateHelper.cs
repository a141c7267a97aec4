/*
 * Keeps the static IsPlaying flag in step with play mode. Init seeds the flag from
 * Application.isPlaying at load, then hooks the editor's play-mode change event so later
 * transitions update it.
 */
using UnityEditor;
using UnityEngine;

namespace Unity.Services.Core.Environments.Client.Scheduler
{
    internal static class EngineStateHelper
    {
        public static bool IsPlaying;

        [InitializeOnLoadMethod]
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Init()
        {
            IsPlaying = Application.isPlaying;
            EditorApplication.playModeStateChanged += ModeChanged;
        }

        static void ModeChanged(PlayModeStateChange playModeState)
        {
            // Only the two Entered states change the flag; the Exiting states leave it unchanged
            // until the transition completes.
            if (playModeState == PlayModeStateChange.EnteredEditMode)
            {
                IsPlaying = false;
            }
            if (playModeState == PlayModeStateChange.EnteredPlayMode)
            {
                IsPlaying = true;
            }
        }
    }
}
