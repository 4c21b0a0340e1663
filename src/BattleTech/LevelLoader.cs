/*
 * Drives scene transitions through a static state machine shared by all callers. LoadScene records
 * the target, the optional interstitial and the current scene, sets the state to Loading and
 * switches to a "Loading" scene. Each LevelLoader component runs the Load coroutine from Start and
 * persists across the scene swaps until it destroys itself. Load passes through an "Empty" scene
 * and optionally shows an interstitial additively. It then loads the target, publishes
 * LevelLoadComplete, and waits for SetInterstitialComplete if an interstitial is up. Finally it
 * unloads the helper scenes and returns to Loaded. DebugBridge flags decide whether physics and
 * logging are throttled during the load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZENVORIA.Logging;
using UnityEngine;
using UnityEngine.SceneManagement;
using BattleTech;
using ZENVORIA.Scripting.Attributes;
using fastJSON;

namespace BattleTech
{
    public class LevelLoader : MonoBehaviour
    {
        /// <summary>
        /// Loaded means idle and ready. Loading lasts until an interstitial is shown, or for the
        /// whole load without one. InterstitialActive holds until SetInterstitialComplete is
        /// called. InterstitialComplete lets Load finish.
        /// </summary>
        public enum LoadState
        {
            Loaded,
            Loading,
            InterstitialActive,
            InterstitialComplete
        }

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("LevelLoader");
        /// <summary>
        /// This static state is shared by every LevelLoader component and every caller, so only one
        /// load can run at a time.
        /// </summary>
        private static string loadTarget = string.Empty;
        private static string interstitialTarget = string.Empty;
        private static string activeScene = string.Empty;
        private static LevelLoader.LoadState loaderState = LevelLoader.LoadState.Loaded;
        /// <summary>
        /// Multicast callback, invoked once at the end of a load that used an interstitial and then
        /// set to null.
        /// </summary>
        private static System.Action interstitialComplete;
        /// <summary>
        /// Holds the fixed timestep saved while physics is slowed, so it can be restored when
        /// physics is enabled again.
        /// </summary>
        private float? lastTimeStep;

        public static bool CanLoadScene()
        {
            return LevelLoader.loaderState == LevelLoader.LoadState.Loaded;
        }

        [ScriptBinding]
        public static bool LoadScene(string scene, string loadingInterstitialScene = null)
        {
            // Refuses any call unless the loader is idle, so callers must check CanLoadScene first
            // or retry later.
            if (LevelLoader.loaderState != LevelLoader.LoadState.Loaded)
            {
                LevelLoader.logger.LogError("LoaderState is not loaded and ready to load new scene. Current state: " + LevelLoader.loaderState);
                return false;
            }
            LevelLoader.loadTarget = scene;
            // Assigned before the state becomes Loading, because the setter ignores changes during
            // a load; passing null clears any earlier interstitial.
            LevelLoader.LoadingInterstitialName = loadingInterstitialScene;
            // Remembered so that Load can unload the previous scene if it is still loaded.
            LevelLoader.activeScene = SceneManager.GetActiveScene().name;
            LevelLoader.loaderState = LevelLoader.LoadState.Loading;
            // This only switches to the "Loading" scene; the actual work happens in the Load
            // coroutine started from a LevelLoader's Start.
            SceneManager.LoadSceneAsync("Loading");
            return true;
        }

        public static string LoaderTarget
        {
            get
            {
                string loadTarget = LevelLoader.loadTarget;
                if (string.IsNullOrEmpty(loadTarget))
                    LevelLoader.logger.LogError("LoaderTarget requested when none was set");
                return loadTarget;
            }
        }

        public static string LoadingInterstitialName
        {
            get
            {
                return LevelLoader.interstitialTarget;
            }
            set
            {
                // While Loading, changes are ignored with a warning; in every other state,
                // including InterstitialActive, they take effect.
                if (LevelLoader.loaderState == LevelLoader.LoadState.Loading)
                {
                    LevelLoader.logger.LogWarning("Loader::Cannot change interstitial target during a load: " + value);
                }
                else
                {
                    LevelLoader.interstitialTarget = value;
                }
            }
        }

        public static bool IsLoaded
        {
            get
            {
                // Also true in InterstitialActive and InterstitialComplete, so it does not mean
                // the loader is idle; CanLoadScene reports that.
                return LevelLoader.loaderState != LevelLoader.LoadState.Loading;
            }
        }

        public static bool InterstitialLoaded
        {
            get
            {
                return LevelLoader.loaderState == LevelLoader.LoadState.InterstitialActive;
            }
        }

        public static void SetInterstitialComplete()
        {
            // Both checks only warn; the state is set either way, and when called during
            // InterstitialActive this releases Load from its wait.
            if (string.IsNullOrEmpty(LevelLoader.LoadingInterstitialName))
                LevelLoader.logger.LogWarning("Loader::InterstitialComplete called with no interstitial in place");
            if (LevelLoader.loaderState != LevelLoader.LoadState.InterstitialActive)
                LevelLoader.logger.LogWarning("Loader::InterstitialComplete called with invalid loader state" + LevelLoader.loaderState);
            LevelLoader.loaderState = LevelLoader.LoadState.InterstitialComplete;
        }

        public static void AddInterstitialCompletionListener(Action completeListener)
        {
            // Listeners accumulate until the next load that uses an interstitial finishes.
            interstitialComplete += completeListener;
        }

        private void Start()
        {
            // Persisting keeps the coroutine alive through the scene swaps it performs.
            UnityEngine.Object.DontDestroyOnLoad(this);
            UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
            this.StartCoroutine(this.Load());
        }

        private IEnumerator Load()
        {
            this.EnablePhysics(false);
            this.EnableLogging(false);
            // If no interstitial was set, a name stored in PlayerPrefs is used instead; the key is
            // deleted in both cases, so a stored name applies to one load only.
            bool useInterstitial = !string.IsNullOrEmpty(LevelLoader.interstitialTarget);
            if (!useInterstitial)
            {
                LevelLoader.interstitialTarget = PlayerPrefs.GetString("LoadingInterstitialName", null);
                useInterstitial = !string.IsNullOrEmpty(LevelLoader.interstitialTarget);
            }
            PlayerPrefs.DeleteKey("LoadingInterstitialName");
            // Switching to an empty scene first lets the previous level and unused assets be
            // released before the new level loads.
            yield return this.YieldForLoadOperation(SceneManager.LoadSceneAsync("Empty"));
            if (SceneManager.GetSceneByName(LevelLoader.activeScene).isLoaded)
            {
                LevelLoader.logger.Log("Unloding Level " + LevelLoader.activeScene);
                yield return SceneManager.UnloadSceneAsync(LevelLoader.activeScene);
                LevelLoader.activeScene = string.Empty;
            }
            SceneManager.SetActiveScene(SceneManager.GetSceneByName("Empty"));
            yield return Resources.UnloadUnusedAssets();
            yield return null;
            // The interstitial is loaded additively and made active, and the state moves to
            // InterstitialActive so InterstitialLoaded reports true.
            if (useInterstitial)
            {
                LevelLoader.logger.Log("Loading level " + LevelLoader.interstitialTarget);
                yield return this.YieldForLoadOperation(SceneManager.LoadSceneAsync(LevelLoader.interstitialTarget, LoadSceneMode.Additive));
                SceneManager.SetActiveScene(SceneManager.GetSceneByName(LevelLoader.interstitialTarget));
                this.CleanupClearCameras();
                LevelLoader.loaderState = LevelLoader.LoadState.InterstitialActive;
                yield return null;
            }
            LevelLoader.logger.Log("Loading level " + LevelLoader.LoaderTarget);
            yield return this.YieldForLoadOperation(SceneManager.LoadSceneAsync(LevelLoader.LoaderTarget, LoadSceneMode.Single));
            if (SceneManager.GetSceneByName("Empty").isLoaded)
            {
                LevelLoader.logger.Log("Unloading Empty");
                yield return SceneManager.UnloadSceneAsync("Empty");
                yield return null;
            }
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(LevelLoader.LoaderTarget));
            // Subscribers receive the target and interstitial names; if an interstitial is up,
            // Load then blocks until SetInterstitialComplete changes the state.
            UnityGameInstance.BattleTechGame.MessageCenter.PublishMessage(new LevelLoadCompleteMessage(LevelLoader.LoaderTarget, LevelLoader.interstitialTarget));
            while (LevelLoader.loaderState == LevelLoader.LoadState.InterstitialActive)
                yield return null;
            if (useInterstitial)
            {
                if (SceneManager.GetSceneByName(LevelLoader.interstitialTarget).isLoaded)
                    yield return SceneManager.UnloadSceneAsync(LevelLoader.interstitialTarget);
                if (LevelLoader.interstitialComplete != null)
                {
                    // Callbacks fire once and the field is cleared, so listeners registered for
                    // this load do not fire on the next one.
                    LevelLoader.interstitialComplete();
                    LevelLoader.interstitialComplete = null;
                }
            }
            if (SceneManager.GetSceneByName("Loading").isLoaded)
                yield return SceneManager.UnloadSceneAsync("Loading");
            yield return Resources.UnloadUnusedAssets();
            yield return null;
            this.EnablePhysics(true);
            this.EnableLogging(true);
            // Without an interstitial, ClearCamera-tagged objects are removed only here, after the
            // target scene is in place.
            if (!useInterstitial)
                this.CleanupClearCameras();
            // Returning to Loaded lets CanLoadScene accept the next request; the component then
            // removes itself.
            LevelLoader.loaderState = LevelLoader.LoadState.Loaded;
            UnityEngine.Object.Destroy(this.gameObject);
        }

        private IEnumerator YieldForLoadOperation(AsyncOperation loadOperation)
        {
            // Scene activation must be allowed or isDone never becomes true; one more frame is
            // yielded after completion.
            loadOperation.allowSceneActivation = true;
            while (!loadOperation.isDone)
                yield return loadOperation;
            yield return null;
        }

        /// <summary>
        /// Returns false whenever no previous scene name is recorded, even if the named scene is
        /// loaded; otherwise it scans loaded scenes with a case-sensitive, culture-sensitive name
        /// comparison.
        /// </summary>
        private bool IsSceneActive(string sceneName)
        {
            if (!string.IsNullOrEmpty(LevelLoader.activeScene))
            {
                for (int index = 0; index < SceneManager.sceneCount; ++index)
                {
                    Scene sceneAt = SceneManager.GetSceneAt(index);
                    if (sceneAt.isLoaded && string.Compare(sceneAt.name, sceneName) == 0)
                        return true;
                }
            }
            return false;
        }

        private void CleanupClearCameras()
        {
            // Every object tagged ClearCamera is destroyed; Unity's Destroy takes effect at the
            // end of the frame.
            GameObject[] gameObjectsWithTag = GameObject.FindGameObjectsWithTag("ClearCamera");
            for (int index = 0; index < gameObjectsWithTag.Length; ++index)
                UnityEngine.Object.Destroy(gameObjectsWithTag[index]);
        }

        private void EnablePhysics(bool enable)
        {
            // Acts only when DebugBridge asks for physics to be disabled during loads; otherwise
            // both calls do nothing.
            if (!DebugBridge.DisablePhyscisOnLoad)
                return;
            if (enable && this.lastTimeStep.HasValue)
            {
                Time.fixedDeltaTime = this.lastTimeStep.Value;
                // Cleared so that a second enable call does nothing.
                this.lastTimeStep = new float?();
            }
            else
            {
                if (enable)
                    return;
                this.lastTimeStep = new float?(Time.fixedDeltaTime);
                // A 10-second fixed timestep means physics steps almost never run while loading.
                Time.fixedDeltaTime = 10f;
            }
        }

        private void EnableLogging(bool enable)
        {
            // LoggingDisabledOverride always returns false, so DebugBridge.DisableLoggingOnLoad
            // alone decides whether logging is toggled.
            if (!LevelLoader.LoggingDisabledOverride && !DebugBridge.DisableLoggingOnLoad)
                return;
            ZENVORIA.Logging.Logger.IsLogging = enable;
            UnityEngine.Debug.logger.logEnabled = enable;
        }

        private static bool LoggingDisabledOverride
        {
            get
            {
                return false;
            }
        }
    }
}
