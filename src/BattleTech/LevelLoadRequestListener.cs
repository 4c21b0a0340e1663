/*
 * Passes RequestLoadLevel messages on to LevelLoader through a persistent singleton listener that
 * accepts one request at a time. It asks the DataManager to load any asset bundles registered for
 * the map and interstitial names. When the data manager reports completion, it starts the scene
 * load and unloads those bundles after LevelLoadComplete arrives. When neither name has a bundle
 * entry, it instead polls each frame until LevelLoader is idle and loads directly.
 * InterstitialLoadLink is a small companion that survives scene changes and destroys its own
 * object when LevelLoader's interstitial-complete callback fires.
 */
using BattleTech.Data;
using ZENVORIA;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace BattleTech
{
    public class InterstitialLoadLink : MonoBehaviour
    {
        private void Start()
        {
            DontDestroyOnLoad(this.gameObject);
            // LevelLoader invokes this once at the end of a load that used an interstitial, then
            // drops all registered listeners.
            LevelLoader.AddInterstitialCompletionListener(InterstitialComplete);
        }

        private void InterstitialComplete()
        {
            Destroy(this.gameObject);
        }
    }

    public class LevelLoadRequestListener : SceneSingletonBehavior<LevelLoadRequestListener>
    {
        private DataManager dataManager;
        /// <summary>
        /// Non-null while a load is in progress; it blocks new requests until cleared.
        /// </summary>
        private LevelLoadRequestMessage request;

        protected override void Awake()
        {
            base.Awake();
            // A duplicate instance that the singleton base has scheduled for destruction skips
            // persistence here and skips subscription in Start.
            if (!ScheduledForDestruction)
            {
                DontDestroyOnLoad(this);
                DontDestroyOnLoad(this.gameObject);
            }
        }
        private void Start()
        {
            if (!ScheduledForDestruction)
            {
                this.dataManager = UnityGameInstance.BattleTechGame.DataManager;
                UnityGameInstance.BattleTechGame.MessageCenter.AddSubscriber(MessageCenterMessageType.RequestLoadLevel, OnRequestLevelLoad);
            }
        }

        private void OnRequestLevelLoad(MessageCenterMessage message)
        {
            // Overlapping requests are logged and dropped, not queued.
            if (this.request != null)
            {
                Debug.LogError(string.Format("Received LevelLoadRequest {0}, While one is already active {1}", (message as LevelLoadRequestMessage).MapName, this.request.MapName));
            }
            else
            {
                this.request = message as LevelLoadRequestMessage;
                if (message != null)
                {
                    VersionManifestEntry levelEntry = dataManager.ResourceLocator.EntryByID(this.request.MapName, BattleTechResourceType.AssetBundle);
                    VersionManifestEntry interstitialEntry = dataManager.ResourceLocator.EntryByID(this.request.Interstitial, BattleTechResourceType.AssetBundle);
                    if (levelEntry != null || interstitialEntry != null)
                    {
                        if (levelEntry != null)
                        {
                            this.dataManager.RequestResource(BattleTechResourceType.AssetBundle, levelEntry.Id, null);
                        }
                        if (interstitialEntry != null)
                        {
                            this.dataManager.RequestResource(BattleTechResourceType.AssetBundle, interstitialEntry.Id, null);
                        }
                        // Subscribed before ProcessRequests is called, so BundlesLoaded runs once
                        // the queued bundle loads finish.
                        this.dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.BundlesLoaded));
                        this.dataManager.ProcessRequests();
                    }
                    else
                    {
                        // No bundles to fetch, so the scene is loaded as soon as LevelLoader
                        // returns to its Loaded state.
                        StartCoroutine(AttemptLoadScene());
                    }
                }
            }
        }

        private IEnumerator AttemptLoadScene()
        {
            while(!LevelLoader.CanLoadScene())
            {
                yield return null;
            }

            LevelLoader.LoadScene(this.request.MapName, this.request.Interstitial);
            // On this path the request is cleared right after LoadScene is called, not when the
            // load completes.
            this.request = null;
        }

        private void BundlesLoaded(MessageCenterMessage message)
        {
            // Unsubscribes so that a later data-manager completion cannot start the scene load
            // again.
            this.dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.BundlesLoaded));
            this.dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.LevelLoadComplete, new ReceiveMessageCenterMessage(this.LevelLoaded));
            // LevelLoader publishes LevelLoadComplete at the end of its Load coroutine, which
            // reaches LevelLoaded.
            LevelLoader.LoadScene(this.request.MapName, this.request.Interstitial);
        }

        private void LevelLoaded(MessageCenterMessage message)
        {
            this.dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.LevelLoadComplete, new ReceiveMessageCenterMessage(this.LevelLoaded));            
            // Releases, by name, the bundles requested in OnRequestLevelLoad, then frees the
            // listener for the next request.
            this.dataManager.AssetBundleManager.UnloadByName(this.request.MapName, false);
            this.dataManager.AssetBundleManager.UnloadByName(this.request.Interstitial, false);                      
            this.request = null;
        }
    }
}
