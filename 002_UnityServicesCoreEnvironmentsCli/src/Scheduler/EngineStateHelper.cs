/*
 * Tracks play mode in a static flag: Init seeds it from EditorApplication.isPlaying at load and
 * subscribes to play-mode changes, which keep it current afterwards.
 */
using System;
using UnityEngine;
using UnityEditor;
namespace Unity.Services.Core.Environments.Client.Scheduler
{
    internal static class EngineStateHelper
    {
        public static bool IsPlaying = false;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        [InitializeOnLoadMethod]
        public static void Init()
        {
            IsPlaying = EditorApplication.isPlaying;
            // Removing the handler first keeps a repeated Init, which either load attribute can
            // trigger, from subscribing it twice.
            EditorApplication.playModeStateChanged -= EnterPlaymode;
            EditorApplication.playModeStateChanged += EnterPlaymode;
        }

        private static void EnterPlaymode(PlayModeStateChange state)
        {
            try
            {
                // ReSharper disable once SwitchStatementHandlesSomeKnownEnumValuesWithDefault
                switch (state)
                {
                    case PlayModeStateChange.EnteredPlayMode:
                        IsPlaying = true;
                        break;

                    // The flag clears as play mode starts exiting, not once it has ended; every
                    // other state leaves it unchanged.
                    case PlayModeStateChange.ExitingPlayMode:
                        IsPlaying = false;
                        break;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
