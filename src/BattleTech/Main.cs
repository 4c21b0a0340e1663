using ZENVORIA;
using System.Collections;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Networking;
using BattleTech.Serialization;

namespace BattleTech
{
    internal class DisableWindowsGhosting
    {
        // P/Invoke declaration to disable Windows ghosting
        [DllImport("user32.dll")]
        public static extern void DisableProcessWindowsGhosting();

        // Managed wrapper method to disable Windows ghosting
        public void DisableGhosting()
        {
            DisableWindowsGhosting.DisableProcessWindowsGhosting();
        }
    }

    /// <summary>
    /// Waits for Wwise and DebugBridge. It then either quits when shutting down or enables
    /// `activate` to start the rest of the game.
    /// </summary>
    public class Main : MonoBehaviour
    {
        public static bool ShuttingDown = false;

        [UnityEngine.SerializeField]
        private ActivateAfterInit activate;

        private IEnumerator Start()
        {
            //If it's windows disable window ghosting
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                // Stops Windows from replacing an unresponsive game window with a ghost window,
                // for example during long blocking loads.
                DisableWindowsGhosting nowindowghosting = new DisableWindowsGhosting();
                nowindowghosting.DisableGhosting();
            }

            // Wait for Wwise
            while (!ZENVORIA.SceneSingletonBehavior<WwiseManager>.HasInstance)
            {
                yield return null;
            }

            // Wait another frame after Wwise is alive to let its Awake() generate the instance
            yield return null;

            // Then wait until Wwise sounds are loaded
            while (!ZENVORIA.SceneSingletonBehavior<WwiseManager>.Instance.WwiseReady)
            {
                yield return null;
            }

            // Another frame again just to be safe
            yield return null;

            // Wait the DebugBridge to initialize before anything
            while (!DebugBridge.Initialized)
            {
                yield return null;
            }

            // A shutdown requested during the waits skips serializer setup and activation
            // entirely.
            if (ShuttingDown)
            {
                OnGameShutdown ogs = FindObjectOfType<OnGameShutdown>();
                if (ogs != null)
                {
                    ogs.Shutdown();
                }

                Application.Quit();
                yield break;
            }

            // Prepared before activation, so objects enabled next can serialize.
            Serializer.PrepareSerializer();

            // Continue activation of all objects after the initialization
            activate.enabled = true;
        }
    }
}
