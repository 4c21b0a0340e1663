/*
 * Keeps every loaded def in a per-type DictionaryStore and queues loads in a foreground list and a
 * background list. RequestResource and RequestResourceAsync drop duplicates, build a request
 * through CreateByResourceType and append it. The request reads its manifest entry's file through
 * the DataLoader (or a Resources asset), parses it into a T, loads any ILoadDependencies, and adds
 * the result to its store in OnLoaded; NotifyLoadComplete then publishes a
 * DataManagerRequestCompleteMessage and reports to whichever queue holds it. A failure runs the
 * collected failure callbacks once and also reports to the queue.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework;
using BattleTech.Portraits;
using BattleTech.Rendering.MechCustomization;
using BattleTech.Save;
using ZENVORIA.Data;
using ZENVORIA.Logging;
using UnityEngine;

namespace BattleTech.Data
{
    /// <summary>
    /// The core of the data manager: the stores, the request queues, the request classes' bases and
    /// the Store* methods the load requests call.
    /// </summary>
    public partial class DataManager
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("Data.DataManager");

        /// <summary>
        /// Environment variable holding the key for the def hash (GetDataHash). When it is not set,
        /// the file "defhash.key" under the persistent data path is read; when neither exists the
        /// hash is computed with an empty key.
        /// </summary>
        public const string SECRET_KEY_ENVIRONMENT_VARIABLE = "GAME_DEF_HASH_KEY";
        public const string SECRET_KEY_FILE_NAME = "defhash.key";

        /// <summary>
        /// Read afresh on every access, with nothing cached, so a changed variable or file counts
        /// from the next read. Only the file's text is trimmed; the variable's value is used as it
        /// stands. Any exception while checking or reading the file is swallowed and treated as no
        /// file, and the text found is turned into UTF-8 bytes.
        /// </summary>
        private static byte[] secret_key
        {
            get
            {
                string value = Environment.GetEnvironmentVariable(SECRET_KEY_ENVIRONMENT_VARIABLE);
                if (string.IsNullOrEmpty(value))
                {
                    try
                    {
                        // Path.Combine with an empty first part returns the bare file name, so a
                        // null persistent path makes the lookup relative to the working directory.
                        string path = System.IO.Path.Combine(Application.persistentDataPath ?? string.Empty, SECRET_KEY_FILE_NAME);
                        if (System.IO.File.Exists(path))
                        {
                            value = System.IO.File.ReadAllText(path).Trim();
                        }
                    }
                    catch (Exception)
                    {
                        value = null;
                    }
                }
                return System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty);
            }
        }

        /// <summary>
        /// The binary cache file of ISaveable defs, under the persistent data path.
        /// </summary>
        public static string BINARY_CACHE_PATH
        {
            // Built on each read; a null persistent path gives the bare file name, as in
            // secret_key.
            get { return System.IO.Path.Combine(Application.persistentDataPath ?? string.Empty, "DataManagerCache.bin"); }
        }

        public static class TypeToMethodCache
        {
            public static bool UseFastReflection = true;
        }

        #region stores
        /// <summary>
        /// Each store maps an id to a loaded object. None has an initialiser, so each must be
        /// assigned before any request or Store* call reaches it. The Store* methods and the
        /// request classes add to the stores by id, and RemoveObjectOfType removes from them.
        /// </summary>
        private DictionaryStore<ChassisDef> chassisDefs;
        private DictionaryStore<VehicleChassisDef> vehicleChassisDefs;
        private DictionaryStore<TurretChassisDef> turretChassisDefs;
        private DictionaryStore<TurretDef> turretDefs;
        private DictionaryStore<BuildingDef> buildingDefs;
        private DictionaryStore<AmmunitionDef> ammoDefs;
        private DictionaryStore<AmmunitionBoxDef> ammoBoxDefs;
        private DictionaryStore<JumpJetDef> jumpJetDefs;
        private DictionaryStore<HeatSinkDef> heatSinkDefs;
        private DictionaryStore<UpgradeDef> upgradeDefs;
        private DictionaryStore<WeaponDef> weaponDefs;
        private DictionaryStore<MechDef> mechDefs;
        private DictionaryStore<VehicleDef> vehicleDefs;
        private DictionaryStore<PilotDef> pilotDefs;
        private DictionaryStore<AbilityDef> abilityDefs;
        private DictionaryStore<DesignMaskDef> designMaskDefs;
        private DictionaryStore<MovementCapabilitiesDef> movementCapDefs;
        private DictionaryStore<PathingCapabilitiesDef> pathingCapDefs;
        private DictionaryStore<HardpointDataDef> hardpointDataDefs;
        private DictionaryStore<LanceDef> lanceDefs;
        private DictionaryStore<CastDef> castDefs;
        private DictionaryStore<ConversationContent> conversationDefs;
        private DictionaryStore<DialogBucketDef> dialogBucketDefs;
        private DictionaryStore<SimGameEventDef> simGameEventDefs;
        private DictionaryStore<SimGameStatDescDef> simGameStatDescDefs;
        private DictionaryStore<LifepathNodeDef> lifepathNodeDefs;
        private DictionaryStore<SimGameStringList> simGameStringLists;
        private DictionaryStore<ContractOverride> contractOverrides;
        private DictionaryStore<StarSystemDef> systemDefs;
        private DictionaryStore<ShopDef> shops;
        private DictionaryStore<MechLabIncludeDef> mechLabIncludeDefs;
        private DictionaryStore<FactionDef> factions;
        private DictionaryStore<HeraldryDef> heraldries;
        private DictionaryStore<ColorSwatch> colorSwatches;
        private DictionaryStore<isogame.Conversation> simGameConversations;
        private DictionaryStore<isogame.ConversationSpeakerList> simGameSpeakers;
        private DictionaryStore<GenderedOptionsListDef> genderedOptionsListDefs;
        private DictionaryStore<AudioEventDef> audioEventDefs;
        private DictionaryStore<SimGameMilestoneDef> simGameMilestones;
        private DictionaryStore<BackgroundDef> backgroundDefs;
        private DictionaryStore<ShipModuleUpgrade> shipUpgradeDefs;
        private DictionaryStore<SimGameSubstitutionListDef> simGameSubstitutionDefLists;
        private DictionaryStore<BaseDescriptionDef> baseDescriptionDefs;
        private DictionaryStore<PortraitSettings> portraitSettings;
        private DictionaryStore<SimGameDifficultySettingList> simGameDifficultySettingLists;
        #endregion

        #region queues and state
        /// <summary>
        /// Requests from RequestResource, in order of arrival. The duplicate check ignores
        /// completed entries, so a finished request that is still listed does not block a new one
        /// for the same id.
        /// </summary>
        private List<DataManagerLoadRequest> foregroundRequests = new List<DataManagerLoadRequest>();
        /// <summary>
        /// Requests from RequestResourceAsync, each marked async and starting in RequestedAsync.
        /// Its duplicate check counts every listed request, complete or not.
        /// </summary>
        private List<DataManagerLoadRequest> backgroundRequests = new List<DataManagerLoadRequest>();
        /// <summary>
        /// Every non-null prewarm passed to ProcessPrewarmRequests, kept even when its load was
        /// dropped as a duplicate.
        /// </summary>
        private List<PrewarmRequest> prewarmRequests = new List<PrewarmRequest>();
        /// <summary>
        /// Prefab ids mapped to a QueuedPoolHelper: a pool count plus success and failure
        /// callbacks.
        /// </summary>
        private Dictionary<string, QueuedPoolHelper> poolNextUpdate = new Dictionary<string, QueuedPoolHelper>();
        private KeyValuePair<string, QueuedPoolHelper> pool;
        /// <summary>
        /// Pending Unity ResourceRequests, each paired with the typed callback its Complete passes
        /// the asset to.
        /// </summary>
        private List<ResourceRequestHelper> requestedResources = new List<ResourceRequestHelper>();
        private ResourceRequestHelper helper;
        /// <summary>
        /// Set when a request enters the foreground or background queue; IsLoading reports either
        /// one.
        /// </summary>
        private bool isLoading;
        private bool isLoadingAsync;
        /// <summary>
        /// A value of -1 marks a timeout budget that has not started. Queueing onto an idle queue,
        /// or onto one still at -1, resets it to 0; RequestResourceAsync resets the async budget
        /// the same way.
        /// </summary>
        private float currentTimeout = -1f;
        private float currentAsyncTimeout = -1f;
        private float timeoutPerRequest = 5f;
        /// <summary>
        /// Each new request copies the foreground value at construction, background requests
        /// included. At 100000 it admits both data requests (10) and UI module prefab requests
        /// (1000).
        /// </summary>
        private uint foregroundRequestsCurrentAllowedWeight = 100000u;
        private uint backgroundRequestsCurrentAllowedWeight = 100000u;
        private bool cachingEnabled;
        private ZENVORIA.Collections.DictionaryFileStore cache;
        private int saveRequests;
        /// <summary>
        /// Reads manifest entry files for LoadFile and calls back with their text.
        /// </summary>
        private DataLoader dataLoader;
        #endregion

        public int MaxConcurrentLoadsLight = 10;
        public int MaxConcurrentLoadsHeavy = 1;

        /// <summary>
        /// A data manager reading the manifest under Application.streamingAssetsPath. The
        /// textures, sprites and prefab pool live on one GameObject made here.
        /// </summary>
        public DataManager(MessageCenter messageCenter, bool cachingEnabled = false)
        {
            // The message center carries every completion message the requests publish.
            this.MessageCenter = messageCenter;
            this.ResourceLocator = new BattleTechResourceLocator();
            this.dataLoader = new DataLoader();
            // Unity components need a GameObject to live on, and the texture manager, prefab pool
            // and portrait manager share this one. Creating GameObjects and components is a Unity
            // call, so the constructor belongs on the main thread.
            GameObject holder = new GameObject("DataManager");
            // The holder lives as long as the game, across scene loads.
            UnityEngine.Object.DontDestroyOnLoad(holder);
            this.TextureManager = holder.AddComponent<TextureManager>();
            // The texture manager resolves texture ids through the same locator as the load
            // requests.
            this.TextureManager.SetResourceLocator(this.ResourceLocator);
            this.GameObjectPool = holder.AddComponent<PrefabCache>();
            // Plain objects rather than components, so they do not live on the holder.
            this.SpriteCache = new SpriteCache();
            this.SVGCache = new SVGCache();
            this.PortraitManager = holder.AddComponent<PortraitManager>();
            this.AssetBundleManager = new AssetBundleManager();
            this.cachingEnabled = cachingEnabled;
            // Clear runs last, once the caching flag and every component have been assigned.
            this.Clear(true, false, false);
        }

        public MessageCenter MessageCenter { get; private set; }
        public BattleTechResourceLocator ResourceLocator { get; private set; }
        public TextureManager TextureManager { get; private set; }
        public SpriteCache SpriteCache { get; private set; }
        public SVGCache SVGCache { get; private set; }
        public PortraitManager PortraitManager { get; private set; }
        public AssetBundleManager AssetBundleManager { get; private set; }
        public PrefabCache GameObjectPool { get; private set; }

        /// <summary>
        /// The global asset unlocks, built by the GameInstance with its profile and network
        /// services.
        /// </summary>
        public AssetUnlocks Unlocks { get; set; }

        public SaveManager SaveManager { get; set; }

        public bool IsLoading { get { return this.isLoading || this.isLoadingAsync; } }
        public bool IsLoadingAsync { get { return this.isLoadingAsync; } }
        public bool IsCachingEnabled { get { return this.cachingEnabled; } }

        #region requests
        /// <summary>
        /// Queues a load of one resource. Completion is published as a
        /// DataManagerRequestCompleteMessage; a failed load (unknown id, unreadable file, timeout)
        /// calls onFailed with the reason. Loading runs from Update (or ProcessRequests).
        /// </summary>
        public void RequestResource(BattleTechResourceType resourceType, string identifier, PrewarmRequest prewarm = null, LoadFailed onFailed = null)
        {
            // A null or empty id fails at once: the call is logged, onFailed is called, nothing is
            // queued and no completion message is published.
            if (string.IsNullOrEmpty(identifier))
            {
                logger.LogError(string.Format("RequestResource of {0} without an id", resourceType));
                if (onFailed != null) onFailed(string.Format("No id given for {0}", resourceType));
                return;
            }

            // An incomplete foreground request for the same type and id takes the new failure
            // callback instead of starting a second load; the prewarm argument is not applied to
            // it.
            DataManagerLoadRequest existing = this.foregroundRequests.Find(x => x.ResourceType == resourceType && x.ResourceId == identifier && !x.IsComplete());
            if (existing != null)
            {
                existing.AddFailureCallback(onFailed);
                return;
            }
            // A true result is taken to mean a matching request now sits in the foreground queue.
            // It is found again without the completeness check, and onFailed is attached only when
            // it is found. The timeout budget is left as it is on this path.
            if (this.GraduateBackgroundRequest(resourceType, identifier))
            {
                existing = this.foregroundRequests.Find(x => x.ResourceType == resourceType && x.ResourceId == identifier);
                if (existing != null) existing.AddFailureCallback(onFailed);
                this.isLoading = true;
                return;
            }

            // Null means CreateByResourceType has no request class for the type.
            DataManagerLoadRequest request = this.CreateByResourceType(resourceType, identifier, prewarm);
            if (request == null)
            {
                string error = string.Format("DataManager cannot load resources of type {0} ({1})", resourceType, identifier);
                logger.LogError(error);
                if (onFailed != null) onFailed(error);
                return;
            }
            // The failure text matches the one NotifyLoadFailed builds, so callers see the same
            // message on either path.
            if (request.State == DataManagerLoadRequest.RequestState.Failed)
            {
                // Refused while being made (a locked asset): nothing is queued.
                if (onFailed != null) onFailed(string.Format("Failed to load {0} of type {1}", identifier, resourceType));
                return;
            }
            // Attached before queuing, so a failure during the first processing pass reaches
            // onFailed.
            request.AddFailureCallback(onFailed);
            // A queue that was idle starts its timeout budget afresh.
            if (!this.isLoading || this.currentTimeout < 0f) this.currentTimeout = 0f;
            this.foregroundRequests.Add(request);
            this.isLoading = true;
        }

        /// <summary>
        /// Queues a load in the background queue, which loads one request at a time.
        /// </summary>
        public void RequestResourceAsync(BattleTechResourceType resourceType, string identifier, PrewarmRequest prewarm = null)
        {
            // A background load is skipped when an incomplete foreground request, or any
            // background request in whatever state, has the same type and id. Nothing reports the
            // skip, since this method takes no failure callback.
            if (this.foregroundRequests.Exists(x => x.ResourceType == resourceType && x.ResourceId == identifier && !x.IsComplete())
                || this.backgroundRequests.Exists(x => x.ResourceType == resourceType && x.ResourceId == identifier))
            {
                return;
            }
            DataManagerLoadRequest request = this.CreateByResourceType(resourceType, identifier, prewarm);
            // Unknown types and requests refused while being made are dropped without a log.
            if (request == null || request.State == DataManagerLoadRequest.RequestState.Failed) return;
            // SetAsync must come first. ResetRequestState reads the flag, so this order leaves the
            // request in RequestedAsync, while the reverse order would leave it Unstarted.
            request.SetAsync(true);
            request.ResetRequestState();
            // The same budget rule as the foreground queue, applied to the async timeout.
            if (!this.isLoadingAsync || this.currentAsyncTimeout < 0f) this.currentAsyncTimeout = 0f;
            this.backgroundRequests.Add(request);
            this.isLoadingAsync = true;
        }

        /// <summary>
        /// Queues every manifest entry of one type: in the foreground queue, or with async in the
        /// background queue (RequestResourceAsync).
        /// </summary>
        public void RequestAllResourcesOfType(BattleTechResourceType resourceType, bool async = false)
        {
            // Entries go through the single-request methods one by one, so each gets the same
            // duplicate checks. With async, a foreground request already queued for an entry wins
            // and no background one is made.
            foreach (VersionManifestEntry entry in this.ResourceLocator.AllEntriesOfResource(resourceType))
            {
                if (async)
                {
                    this.RequestResourceAsync(resourceType, entry.Id, null);
                }
                else
                {
                    this.RequestResource(resourceType, entry.Id, null);
                }
            }
        }

        /// <summary>
        /// A null list is ignored and null entries are skipped. Every prewarm is recorded before
        /// its loads are requested, even if those loads are later dropped as duplicates.
        /// </summary>
        public void ProcessPrewarmRequests(IEnumerable<PrewarmRequest> toPrewarm)
        {
            if (toPrewarm == null) return;
            foreach (PrewarmRequest prewarm in toPrewarm)
            {
                if (prewarm == null) continue;
                this.prewarmRequests.Add(prewarm);
                if (prewarm.PrewarmAllOfType)
                {
                    // All-of-type requests every manifest entry of the type with this one shared
                    // prewarm object, ignoring its ResourceID.
                    foreach (VersionManifestEntry entry in this.ResourceLocator.AllEntriesOfResource(prewarm.ResourceType))
                    {
                        this.RequestResourceAsync(prewarm.ResourceType, entry.Id, prewarm);
                    }
                }
                else
                {
                    this.RequestResourceAsync(prewarm.ResourceType, prewarm.ResourceID, prewarm);
                }
            }
        }

        private DataManagerLoadRequest CreateByResourceType(BattleTechResourceType resourceType, string identifier, PrewarmRequest prewarm)
        {
            // Each type maps to one request class. JSON defs without a class of their own share
            // JsonDefLoadRequest, which is told the store to fill, how to parse, where the def
            // keeps its id and what to attach. Types not listed return null, which both request
            // methods treat as unloadable.
            switch (resourceType)
            {
                case BattleTechResourceType.ChassisDef: return new ChassisDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.VehicleChassisDef: return new VehicleChassisDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.TurretChassisDef: return new TurretChassisDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.TurretDef: return new TurretDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.BuildingDef: return new BuildingDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.MechDef: return new MechDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.VehicleDef: return new VehicleDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.WeaponDef: return new WeaponDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.UpgradeDef: return new UpgradeDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.PilotDef: return new PilotDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.AbilityDef: return new AbilityDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.DesignMaskDef: return new DesignMaskDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.MovementCapabilitiesDef: return new MovementCapabilitiesDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.PathingCapabilitiesDef: return new PathingCapabilitiesDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.HardpointDataDef: return new HardpointDataDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.LanceDef: return new LanceDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.CastDef: return new CastDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.GenderedOptionsListDef: return new GenderedOptionsListDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.AudioEventDef: return new AudioEventDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.ConversationContent: return new ConversationDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.DialogBucketDef: return new DialogBucketDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.SimGameEventDef: return new SimGameEventDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.SimGameStatDescDef: return new SimGameStatDescDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.LifepathNodeDef: return new LifepathNodeDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.SimGameStringList: return new SimGameStringListLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.ContractOverride: return new ContractOverrideLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.PortraitSettings: return new PortraitSettingsLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.CombatGameConstants: return new CombatGameConstantsLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.AudioConstants: return new AudioConstantsDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.MechStatisticsConstants: return new MechStatisticsConstantsDefLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.SimGameConstants: return new SimGameConstantsLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.ApplicationConstants: return new ApplicationConstantsLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.BehaviorVariableScope: return new BehaviorVariableScopeLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.Prefab: return new PrefabLoadRequest(this, identifier, prewarm);
                // UI module prefabs reuse the prefab request with weight 1000 and their own
                // resource type, so they are looked up and published under that type.
                case BattleTechResourceType.UIModulePrefabs: return new PrefabLoadRequest(this, identifier, BattleTechResourceType.UIModulePrefabs, 1000u, prewarm);
                case BattleTechResourceType.Sprite: return new SpriteLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.SVGAsset: return new SVGAssetLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.Texture2D: return new Texture2DLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.ColorSwatch: return new ColorSwatchLoadRequest(this, identifier, prewarm);
                case BattleTechResourceType.AmmunitionDef:
                    return this.CreateJsonDefRequest<AmmunitionDef>(resourceType, identifier, prewarm, this.ammoDefs, def => def.Description.Id);
                case BattleTechResourceType.AmmunitionBoxDef:
                    return this.CreateJsonDefRequest<AmmunitionBoxDef>(resourceType, identifier, prewarm, this.ammoBoxDefs, def => def.Description.Id);
                case BattleTechResourceType.JumpJetDef:
                    return this.CreateJsonDefRequest<JumpJetDef>(resourceType, identifier, prewarm, this.jumpJetDefs, def => def.Description.Id);
                case BattleTechResourceType.HeatSinkDef:
                    return this.CreateJsonDefRequest<HeatSinkDef>(resourceType, identifier, prewarm, this.heatSinkDefs, def => def.Description.Id);
                case BattleTechResourceType.FactionDef:
                    return this.CreateJsonDefRequest<FactionDef>(resourceType, identifier, prewarm, this.factions, def => def.ID);
                case BattleTechResourceType.HeraldryDef:
                    // Heraldry also gets the DataManager set on it after parsing.
                    return new JsonDefLoadRequest<HeraldryDef>(this, resourceType, identifier, prewarm, this.heraldries,
                        (def, json) => def.FromJSON(json), def => def.Description.Id, (def, dm) => def.DataManager = dm);
                case BattleTechResourceType.BaseDescriptionDef:
                    return this.CreateJsonDefRequest<BaseDescriptionDef>(resourceType, identifier, prewarm, this.baseDescriptionDefs, def => def.Id);
                case BattleTechResourceType.MechLabIncludeDef:
                    return this.CreateJsonDefRequest<MechLabIncludeDef>(resourceType, identifier, prewarm, this.mechLabIncludeDefs, def => def.Description.Id);
                case BattleTechResourceType.StarSystemDef:
                    return this.CreateJsonDefRequest<StarSystemDef>(resourceType, identifier, prewarm, this.systemDefs, def => def.Description.Id);
                case BattleTechResourceType.ShopDef:
                    return this.CreateJsonDefRequest<ShopDef>(resourceType, identifier, prewarm, this.shops, def => def.ID);
                case BattleTechResourceType.SimGameMilestoneDef:
                    return this.CreateJsonDefRequest<SimGameMilestoneDef>(resourceType, identifier, prewarm, this.simGameMilestones, def => def.Description.Id);
                case BattleTechResourceType.SimGameConversations:
                    // Conversations are filled into a new instance by Json.NET's PopulateObject. A
                    // missing idRef gives a null id, and OnLoaded then keys the store by the
                    // request id.
                    return new JsonDefLoadRequest<isogame.Conversation>(this, resourceType, identifier, prewarm, this.simGameConversations,
                        (def, json) => Newtonsoft.Json.JsonConvert.PopulateObject(json, def), def => def.idRef == null ? null : def.idRef.id, (def, dm) => { });
                case BattleTechResourceType.SimGameDifficultySettingList:
                    return new JsonDefLoadRequest<SimGameDifficultySettingList>(this, resourceType, identifier, prewarm, this.simGameDifficultySettingLists,
                        (def, json) => def.FromJSON(json), def => def.ID, (def, dm) => { });
            }
            return null;
        }

        /// <summary>A request for a def that reads itself with its FromJSON and needs nothing attached.</summary>
        private JsonDefLoadRequest<T> CreateJsonDefRequest<T>(BattleTechResourceType resourceType, string identifier, PrewarmRequest prewarm, DictionaryStore<T> store, Func<T, string> getId)
            where T : class, ZENVORIA.Util.IJsonTemplated, new()
        {
            // The attach step does nothing here; the IJsonTemplated constraint lets the parse step
            // call the def's own FromJSON.
            return new JsonDefLoadRequest<T>(this, resourceType, identifier, prewarm, store, (def, json) => def.FromJSON(json), getId, (def, dm) => { });
        }

        /// <summary>
        /// Drops a held object so a memory-store entry can replace it.
        /// </summary>
        private void RemoveObjectOfType(string id, BattleTechResourceType resourceType)
        {
            // Each def type is removed from the store that its request or Store* method fills.
            // Textures and prefabs go to their managers when those exist. Types not listed, such
            // as sprites and constants, are left untouched.
            switch (resourceType)
            {
                case BattleTechResourceType.ChassisDef: this.chassisDefs.Remove(id); break;
                case BattleTechResourceType.VehicleChassisDef: this.vehicleChassisDefs.Remove(id); break;
                case BattleTechResourceType.TurretChassisDef: this.turretChassisDefs.Remove(id); break;
                case BattleTechResourceType.TurretDef: this.turretDefs.Remove(id); break;
                case BattleTechResourceType.BuildingDef: this.buildingDefs.Remove(id); break;
                case BattleTechResourceType.AmmunitionDef: this.ammoDefs.Remove(id); break;
                case BattleTechResourceType.AmmunitionBoxDef: this.ammoBoxDefs.Remove(id); break;
                case BattleTechResourceType.JumpJetDef: this.jumpJetDefs.Remove(id); break;
                case BattleTechResourceType.HeatSinkDef: this.heatSinkDefs.Remove(id); break;
                case BattleTechResourceType.UpgradeDef: this.upgradeDefs.Remove(id); break;
                case BattleTechResourceType.WeaponDef: this.weaponDefs.Remove(id); break;
                case BattleTechResourceType.MechDef: this.mechDefs.Remove(id); break;
                case BattleTechResourceType.VehicleDef: this.vehicleDefs.Remove(id); break;
                case BattleTechResourceType.PilotDef: this.pilotDefs.Remove(id); break;
                case BattleTechResourceType.AbilityDef: this.abilityDefs.Remove(id); break;
                case BattleTechResourceType.DesignMaskDef: this.designMaskDefs.Remove(id); break;
                case BattleTechResourceType.MovementCapabilitiesDef: this.movementCapDefs.Remove(id); break;
                case BattleTechResourceType.PathingCapabilitiesDef: this.pathingCapDefs.Remove(id); break;
                case BattleTechResourceType.HardpointDataDef: this.hardpointDataDefs.Remove(id); break;
                case BattleTechResourceType.LanceDef: this.lanceDefs.Remove(id); break;
                case BattleTechResourceType.CastDef: this.castDefs.Remove(id); break;
                case BattleTechResourceType.ConversationContent: this.conversationDefs.Remove(id); break;
                case BattleTechResourceType.DialogBucketDef: this.dialogBucketDefs.Remove(id); break;
                case BattleTechResourceType.SimGameEventDef: this.simGameEventDefs.Remove(id); break;
                case BattleTechResourceType.SimGameStatDescDef: this.simGameStatDescDefs.Remove(id); break;
                case BattleTechResourceType.LifepathNodeDef: this.lifepathNodeDefs.Remove(id); break;
                case BattleTechResourceType.SimGameStringList: this.simGameStringLists.Remove(id); break;
                case BattleTechResourceType.ContractOverride: this.contractOverrides.Remove(id); break;
                case BattleTechResourceType.StarSystemDef: this.systemDefs.Remove(id); break;
                case BattleTechResourceType.ShopDef: this.shops.Remove(id); break;
                case BattleTechResourceType.MechLabIncludeDef: this.mechLabIncludeDefs.Remove(id); break;
                case BattleTechResourceType.FactionDef: this.factions.Remove(id); break;
                case BattleTechResourceType.HeraldryDef: this.heraldries.Remove(id); break;
                case BattleTechResourceType.ColorSwatch: this.colorSwatches.Remove(id); break;
                case BattleTechResourceType.GenderedOptionsListDef: this.genderedOptionsListDefs.Remove(id); break;
                case BattleTechResourceType.AudioEventDef: this.audioEventDefs.Remove(id); break;
                case BattleTechResourceType.SimGameMilestoneDef: this.simGameMilestones.Remove(id); break;
                case BattleTechResourceType.BaseDescriptionDef: this.baseDescriptionDefs.Remove(id); break;
                case BattleTechResourceType.PortraitSettings: this.portraitSettings.Remove(id); break;
                case BattleTechResourceType.SimGameDifficultySettingList: this.simGameDifficultySettingLists.Remove(id); break;
                case BattleTechResourceType.Texture2D: if (this.TextureManager != null) this.TextureManager.RemoveTexture(id); break;
                case BattleTechResourceType.Prefab: if (this.GameObjectPool != null) this.GameObjectPool.RemovePooledPrefab(id); break;
            }
        }
        #endregion

        #region store methods
        /// <summary>
        /// Defs are keyed by their own id, not by the id they were requested under. The request
        /// classes' AlreadyLoaded and GetResource look up the request id, so the two ids must agree
        /// for a loaded def to be found there.
        /// </summary>
        public void StoreChassisDef(ChassisDef def) { this.chassisDefs.Add(def.Description.Id, def); }
        public void StoreVehicleChassisDef(VehicleChassisDef def) { this.vehicleChassisDefs.Add(def.Description.Id, def); }
        public void StoreTurretChassisDef(TurretChassisDef def) { this.turretChassisDefs.Add(def.Description.Id, def); }
        public void StoreTurretDef(TurretDef def) { this.turretDefs.Add(def.Description.Id, def); }
        public void StoreBuildingDef(BuildingDef def) { this.buildingDefs.Add(def.Description.Id, def); }
        public void StoreUpgradeDef(UpgradeDef def) { this.upgradeDefs.Add(def.Description.Id, def); }
        public void StoreWeaponDef(WeaponDef def) { this.weaponDefs.Add(def.Description.Id, def); }
        public void StoreMechDef(MechDef def) { this.mechDefs.Add(def.Description.Id, def); }
        public void StoreVehicleDef(VehicleDef def) { this.vehicleDefs.Add(def.Description.Id, def); }
        public void StorePilotDef(PilotDef def) { this.pilotDefs.Add(def.Description.Id, def); }
        public void StoreAbilityDef(AbilityDef def) { this.abilityDefs.Add(def.Description.Id, def); }
        public void StoreDesignMaskDef(DesignMaskDef def) { this.designMaskDefs.Add(def.Description.Id, def); }
        public void StoreMovementDef(MovementCapabilitiesDef def) { this.movementCapDefs.Add(def.Description.Id, def); }
        public void StorePathingDef(PathingCapabilitiesDef def) { this.pathingCapDefs.Add(def.Description.Id, def); }
        /// <summary>
        /// These types keep their id outside a Description, in an ID, id or identifier field.
        /// </summary>
        public void StoreHardpointDataDef(HardpointDataDef def) { this.hardpointDataDefs.Add(def.ID, def); }
        public void StoreLanceDef(LanceDef def) { this.lanceDefs.Add(def.Description.Id, def); }
        public void StoreCastDef(CastDef def) { this.castDefs.Add(def.id, def); }
        public void StoreGenderedOptionsListDef(GenderedOptionsListDef def) { this.genderedOptionsListDefs.Add(def.ID, def); }
        public void StoreAudioEventDef(AudioEventDef def) { this.audioEventDefs.Add(def.id, def); }
        public void StoreConversationDef(ConversationContent def) { this.conversationDefs.Add(def.identifier, def); }
        public void StoreDialogBucketDef(DialogBucketDef def) { this.dialogBucketDefs.Add(def.identifier, def); }
        public void StoreSimGameEventDef(SimGameEventDef def) { this.simGameEventDefs.Add(def.Description.Id, def); }
        public void StoreSimGameStatDescDef(SimGameStatDescDef def) { this.simGameStatDescDefs.Add(def.Description.Id, def); }
        public void StoreLifepathNode(LifepathNodeDef def) { this.lifepathNodeDefs.Add(def.Description.Id, def); }
        public void StoreSimGameStringList(SimGameStringList def) { this.simGameStringLists.Add(def.ID, def); }
        public void StoreContractOverride(ContractOverride def) { this.contractOverrides.Add(def.ID, def); }
        public void StorePortraitSettings(PortraitSettings def) { this.portraitSettings.Add(def.Description.Id, def); }

        /// <summary>
        /// The loaded description def with this id, or null.
        /// </summary>
        public BaseDescriptionDef GetBaseDescriptionDef(string id)
        {
            BaseDescriptionDef def;
            // An id that is not in the store gives null.
            return this.baseDescriptionDefs.TryGet(id, out def) ? def : null;
        }

        /// <summary>
        /// The loaded description def of a biome skin, or null. Its id is "Biome" plus the skin's
        /// name with a capital first letter (as "ContractType" plus the type names the contract
        /// type defs): highlandsFall -> BiomeHighlandsFall.
        /// </summary>
        public BaseDescriptionDef GetBaseDescriptionDef(Biome.BIOMESKIN biomeSkin)
        {
            string name = biomeSkin.ToString();
            // Only the first character is upper-cased; the rest of the name stays as ToString
            // returns it.
            return this.GetBaseDescriptionDef("Biome" + char.ToUpperInvariant(name[0]) + name.Substring(1));
        }
        #endregion

        #region pooling
        public GameObject PooledInstantiate(string id, BattleTechResourceType resourceType, Vector3? position = null, Quaternion? rotation = null, Transform parent = null)
        {
            // Without a pool nothing can be instantiated, and null is returned.
            if (this.GameObjectPool == null) return null;
            if (!this.GameObjectPool.IsPrefabInPool(id))
            {
                // A Resources prefab can be pooled on demand; anything else must be loaded first.
                VersionManifestEntry entry = this.ResourceLocator.EntryByID(id, resourceType);
                if (entry == null || !entry.IsResourcesAsset) return null;
                // Resources.Load is synchronous, so a Resources prefab is usable on this same
                // call. A missing asset, or one that is not a GameObject, gives null.
                GameObject prefab = Resources.Load(entry.ResourcesLoadPath) as GameObject;
                if (prefab == null) return null;
                this.GameObjectPool.AddPrefabToPool(id, prefab);
            }
            return this.GameObjectPool.PooledInstantiate(id, position, rotation, parent);
        }

        public void PoolGameObject(string id, GameObject gameObj)
        {
            // Hands an instance back to the pool under its prefab id; with no pool the object is
            // left as it is.
            if (this.GameObjectPool != null) this.GameObjectPool.PoolGameObject(id, gameObj);
        }

        /// <summary>
        /// Loads a prefab in the background queue and keeps count instances ready.
        /// </summary>
        public void PrecachePrefabAsync(string id, BattleTechResourceType resourceType, int count)
        {
            if (this.GameObjectPool != null && this.GameObjectPool.IsPrefabInPool(id))
            {
                // A prefab already in the pool is precached with count directly, with no load.
                this.GameObjectPool.PrecachePrefab(id, count);
                return;
            }
            // Otherwise the count travels in a PrewarmRequest on a background load. If a load for
            // this id is already queued, RequestResourceAsync drops this one, and its count with
            // it.
            PrewarmRequest prewarm = new PrewarmRequest(resourceType, id, count);
            this.RequestResourceAsync(resourceType, id, prewarm);
        }

        private class QueuedPoolHelper
        {
            public int poolCount;
            public Action successCallback;
            public Action failureCallback;

            public bool SpawnNext(PrefabCache prefabCache, string id)
            {
                // Returns whatever the pool's PrecachePrefab reports for poolCount copies of this
                // id.
                return prefabCache.PrecachePrefab(id, this.poolCount);
            }
        }

        /// <summary>
        /// Pairs a Unity ResourceRequest with the code to run once it has finished; Complete is
        /// that code.
        /// </summary>
        private abstract class ResourceRequestHelper
        {
            public ResourceRequest request;

            public abstract void Complete();
        }

        private class GenericResourceRequestHelper<T> : ResourceRequestHelper where T : UnityEngine.Object
        {
            public Action<T> callback;

            public override void Complete()
            {
                // The asset is cast with as, so an asset of another type reaches the callback as
                // null.
                if (this.callback != null) this.callback(this.request.asset as T);
            }
        }
        #endregion

        /// <summary>
        /// Implemented by defs that load further resources once parsed (a mech's chassis and
        /// components ...).
        /// </summary>
        public interface ILoadDependencies
        {
            /// <summary>
            /// Set by TryLoadDependencies before RequestDependencies is called.
            /// </summary>
            DataManager DataManager { get; set; }

            /// <summary>
            /// Asked by DataManagerLoadRequest.DependenciesLoaded with the weight it was given.
            /// </summary>
            bool DependenciesLoaded(uint loadWeight);

            void CheckDependenciesAfterLoad(MessageCenterMessage message);

            /// <summary>
            /// The load request completes only if onDependenciesLoaded is called while the request
            /// is still Processing.
            /// </summary>
            void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManagerLoadRequest loadRequest);
        }

        /// <summary>
        /// A request's load weight (10 for data, 1000 for prefabs) against the weight its queue
        /// allows now; a heavier request than allowed completes without loading. Requests expose it
        /// as their RequestWeight property.
        /// </summary>
        public class LoadRequestWeight
        {
            public LoadRequestWeight(uint requestWeight, uint allowedWeight)
            {
                this.RequestWeight_ = requestWeight;
                this.AllowedWeight = allowedWeight;
            }

            private uint RequestWeight_;

            public uint RequestWeight { get { return this.RequestWeight_; } }

            public uint AllowedWeight { get; private set; }

            /// <summary>
            /// Example: a UI module prefab request (1000) against an allowed 100 is refused, while
            /// a data request (10) against the default 100000 is allowed.
            /// </summary>
            public bool RequestAllowed { get { return this.RequestWeight_ <= this.AllowedWeight; } }

            /// <summary>
            /// Lets the allowed weight change after the request was made; the request's own weight
            /// never changes.
            /// </summary>
            public void SetAllowedWeight(uint allowedWeight)
            {
                this.AllowedWeight = allowedWeight;
            }
        }

        /// <summary>
        /// One queued load: its id and type, manifest entry, state and completion callbacks.
        /// </summary>
        public abstract class DataManagerLoadRequest
        {
            /// <summary>
            /// Foreground requests start Unstarted and background ones RequestedAsync. LoadFile
            /// moves either one to Processing, and NotifyLoadComplete or NotifyLoadFailed ends it
            /// in Complete or Failed. A request that is Failed when made is never queued.
            /// </summary>
            public enum RequestState
            {
                Unstarted,
                RequestedAsync,
                Processing,
                Complete,
                Failed
            }

            protected DataManager dataManager;
            protected BattleTechResourceType resourceType;
            protected string resourceId;
            protected VersionManifestEntry manifestEntry;
            private bool isAsync;
            /// <summary>
            /// Gathered from every RequestResource caller for this id, and run once, on the first
            /// failure.
            /// </summary>
            private List<LoadFailed> failureCallbacks = new List<LoadFailed>();

            protected DataManagerLoadRequest(DataManager dataManager, BattleTechResourceType resourceType, string resourceId, uint loadWeight, PrewarmRequest prewarm)
            {
                this.dataManager = dataManager;
                this.resourceType = resourceType;
                this.resourceId = resourceId;
                this.Prewarm = prewarm;
                // The allowed weight is copied from the foreground value at construction, even for
                // a request later marked async.
                this.RequestWeight = new LoadRequestWeight(loadWeight, dataManager.foregroundRequestsCurrentAllowedWeight);
                // Looked up once; it is null when the locator has no entry for this id and type,
                // which ManifestEntryValid reports.
                this.manifestEntry = dataManager.ResourceLocator.EntryByID(resourceId, resourceType);
                this.State = RequestState.Unstarted;
            }

            public BattleTechResourceType ResourceType { get { return this.resourceType; } }
            public string ResourceId { get { return this.resourceId; } }
            public RequestState State { get; protected set; }
            public PrewarmRequest Prewarm { get; private set; }
            public LoadRequestWeight RequestWeight { get; private set; }
            public VersionManifestEntry ManifestEntry { get { return this.manifestEntry; } }
            public bool ManifestEntryValid { get { return this.manifestEntry != null; } }
            public bool IsMemoryRequest { get { return this.manifestEntry != null && this.manifestEntry.IsMemoryAsset; } }
            public bool IsAsync { get { return this.isAsync; } }

            public abstract bool AlreadyLoaded { get; }

            public abstract void OnLoaded();

            /// <summary>
            /// Does nothing here; subclasses start their read here and call this base first.
            /// </summary>
            public virtual void Load()
            {
            }

            public virtual bool DependenciesLoaded(uint loadWeight)
            {
                ILoadDependencies dependencies = this.TryGetLoadDependencies();
                // A request whose resource has no dependencies counts as fully loaded.
                return dependencies == null || dependencies.DependenciesLoaded(loadWeight);
            }

            public abstract ILoadDependencies TryGetLoadDependencies();

            public bool IsComplete()
            {
                // Failed counts as complete, so the duplicate checks let a failed request be
                // replaced by a new one.
                return this.State == RequestState.Complete || this.State == RequestState.Failed;
            }

            public void SetAsync(bool isAsync)
            {
                this.isAsync = isAsync;
            }

            public void ResetRequestState()
            {
                // Puts the request back to its queue's start state; a later LoadFile call would
                // then read the file again.
                this.State = this.isAsync ? RequestState.RequestedAsync : RequestState.Unstarted;
            }

            public void AddFailureCallback(LoadFailed onFailed)
            {
                // Null callbacks are ignored.
                if (onFailed != null) this.failureCallbacks.Add(onFailed);
            }

            protected abstract void PublishComplete();

            public virtual void NotifyLoadComplete()
            {
                // Returns for both Complete and Failed, so a completion arriving after a failure
                // publishes nothing.
                if (this.IsComplete()) return;
                // The state is set before publishing, so a subscriber that reaches this request
                // again returns above instead of publishing twice.
                this.State = RequestState.Complete;
                this.PublishComplete();
                // A dependant completed by the message above may already have ended the queue (and
                // cleared it); the end is reported once.
                if (this.dataManager.foregroundRequests.Contains(this)) this.dataManager.NotifyFileLoaded(this);
                else if (this.dataManager.backgroundRequests.Contains(this)) this.dataManager.NotifyFileLoadedAsync(this);
            }

            public virtual void NotifyLoadFailed()
            {
                // A completed request cannot be failed.
                if (this.State == RequestState.Complete) return;
                bool wasFailed = this.State == RequestState.Failed;
                this.State = RequestState.Failed;
                // Callbacks run on the first failure only and are then cleared, but the queue is
                // told on every call. The loop runs over a copy, so a callback that touches the
                // list does not break it.
                if (!wasFailed)
                {
                    string error = string.Format("Failed to load {0} of type {1}", this.resourceId, this.resourceType);
                    foreach (LoadFailed callback in this.failureCallbacks.ToArray()) callback(error);
                    this.failureCallbacks.Clear();
                }
                this.dataManager.NotifyFileLoadFailed(this);
            }
        }

        /// <summary>
        /// A request whose result is a T; subclasses read the file and store the result.
        /// </summary>
        public abstract class ResourceLoadRequest<T> : DataManagerLoadRequest
        {
            /// <summary>
            /// The instance parsed by this request; GetResource returns the stored one instead once
            /// the store has the id.
            /// </summary>
            protected T resource;
            private ILoadDependencies dependencies;

            protected ResourceLoadRequest(DataManager dataManager, BattleTechResourceType resourceType, string resourceId, uint loadWeight, PrewarmRequest prewarm)
                : base(dataManager, resourceType, resourceId, loadWeight, prewarm)
            {
            }

            public abstract T GetResource();

            public override ILoadDependencies TryGetLoadDependencies()
            {
                // Checks in this order: the dependencies object remembered by TryLoadDependencies,
                // then the stored def if the id is already loaded, then the freshly parsed
                // resource. Any of these that does not implement ILoadDependencies gives null.
                if (this.dependencies != null) return this.dependencies;
                if (this.AlreadyLoaded) return this.GetResource() as ILoadDependencies;
                return this.resource as ILoadDependencies;
            }

            /// <summary>
            /// After parsing: asks a def with dependencies to load them and completes once they are
            /// in; anything else completes at once.
            /// </summary>
            protected void TryLoadDependencies(ILoadDependencies loadDependencies)
            {
                if (loadDependencies == null)
                {
                    // Without dependencies the request stores its result and completes at once.
                    this.OnLoaded();
                    return;
                }
                // Remembered so that TryGetLoadDependencies, and so DependenciesLoaded, see this
                // same object.
                this.dependencies = loadDependencies;
                loadDependencies.DataManager = this.dataManager;
                loadDependencies.RequestDependencies(this.dataManager, () =>
                {
                    // Only a request still Processing completes, so dependencies that finish after
                    // the request has failed or completed do not store it again.
                    if (this.State == RequestState.Processing) this.OnLoaded();
                }, this);
            }

            /// <summary>Hands the manifest entry's file to onLoaded; only a request not yet under way reads it.</summary>
            protected void LoadFile(Action<string> onLoaded)
            {
                // A request already Processing, Complete or Failed reads nothing, so repeated Load
                // calls start at most one read.
                if (this.State == RequestState.Unstarted || this.State == RequestState.RequestedAsync)
                {
                    // Set before the loader is called, so a loader that calls back at once finds
                    // the request Processing, which the dependency callback above requires.
                    this.State = RequestState.Processing;
                    this.dataManager.dataLoader.LoadResource(this.manifestEntry.FilePath, onLoaded);
                }
            }

            protected override void PublishComplete()
            {
                // The message is typed on T and carries GetResource, the stored def when one
                // exists; ContainedLoadRequest casts on this same T.
                this.dataManager.MessageCenter.PublishMessage(new DataManagerRequestCompleteMessage<T>(this.resourceType, this.resourceId, this.GetResource()));
            }
        }

        /// <summary>
        /// A JSON def kept in one store and cached when caching is on; for the def types without a
        /// request class of their own.
        /// </summary>
        private class JsonDefLoadRequest<T> : ResourceLoadRequest<T> where T : class, new()
        {
            private readonly DictionaryStore<T> store;
            private readonly Action<T, string> fromJson;
            private readonly Func<T, string> getId;
            private readonly Action<T, DataManager> attach;

            public JsonDefLoadRequest(DataManager dataManager, BattleTechResourceType resourceType, string resourceId, PrewarmRequest prewarm,
                DictionaryStore<T> store, Action<T, string> fromJson, Func<T, string> getId, Action<T, DataManager> attach)
                : base(dataManager, resourceType, resourceId, 10u, prewarm)
            {
                this.store = store;
                this.fromJson = fromJson;
                this.getId = getId;
                this.attach = attach;
            }

            public void OnLoadedWithJSON(string json)
            {
                // Empty file text throws instead of storing a blank def.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                this.resource = new T();
                this.fromJson(this.resource, json);
                // Attach runs on the parsed def before any dependencies are requested.
                this.attach(this.resource, this.dataManager);
                this.TryLoadDependencies(this.resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                this.LoadFile(this.OnLoadedWithJSON);
            }

            public override void OnLoaded()
            {
                string id = this.getId(this.resource);
                // The def's own id keys the store, and a null or empty id falls back to the
                // request id. Example: a def requested as X that names itself Y is stored as Y,
                // after which AlreadyLoaded for X stays false.
                this.store.Add(string.IsNullOrEmpty(id) ? this.resourceId : id, this.resource);
                this.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded { get { return this.store.Exists(this.resourceId); } }

            public override T GetResource()
            {
                return this.AlreadyLoaded ? this.store.Get(this.resourceId) : this.resource;
            }
        }

        /// <summary>
        /// A colour swatch: a Resources asset named by its manifest entry, kept in the swatch store.
        /// </summary>
        private class ColorSwatchLoadRequest : ResourceLoadRequest<ColorSwatch>
        {
            public ColorSwatchLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.ColorSwatch, resourceId, 10u, prewarm)
            {
            }

            public override void Load()
            {
                base.Load();
                // The same start-state rule as LoadFile, but the asset comes from Resources
                // through the manifest entry's load path.
                if (this.State == RequestState.Unstarted || this.State == RequestState.RequestedAsync)
                {
                    this.State = RequestState.Processing;
                    this.dataManager.RequestResourcesLoad<ColorSwatch>(this.manifestEntry.ResourcesLoadPath, this.AssetLoaded);
                }
            }

            private void AssetLoaded(ColorSwatch swatch)
            {
                // A null asset fails the request and runs its failure callbacks.
                if (swatch == null)
                {
                    this.NotifyLoadFailed();
                    return;
                }
                this.resource = swatch;
                this.OnLoaded();
            }

            public override void OnLoaded()
            {
                // Keyed by the request id, so AlreadyLoaded and GetResource find the swatch under
                // that same id.
                this.dataManager.colorSwatches.Add(this.resourceId, this.resource);
                this.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded { get { return this.dataManager.colorSwatches.Exists(this.resourceId); } }

            public override ColorSwatch GetResource()
            {
                return this.AlreadyLoaded ? this.dataManager.colorSwatches.Get(this.resourceId) : this.resource;
            }
        }

        private partial class UpgradeDefLoadRequest : ResourceLoadRequest<UpgradeDef>
        {
            public UpgradeDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.UpgradeDef, resourceId, 10u, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                // Parses like JsonDefLoadRequest, but with nothing attached to the def.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                this.resource = new UpgradeDef();
                this.resource.FromJSON(json);
                this.TryLoadDependencies(this.resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                this.LoadFile(this.OnLoadedWithJSON);
            }
        }

        private partial class ContractOverrideLoadRequest : ResourceLoadRequest<ContractOverride>
        {
            public override void Load()
            {
                base.Load();
                // Reads the entry's file and hands the text to OnLoadedWithJSON.
                this.LoadFile(this.OnLoadedWithJSON);
            }

            public override void OnLoaded()
            {
                // Stored under the override's own ID, while AlreadyLoaded below checks the request
                // id.
                this.dataManager.StoreContractOverride(this.resource);
                this.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get { return this.dataManager.contractOverrides.Exists(this.resourceId); }
            }

            public override ContractOverride GetResource()
            {
                return this.AlreadyLoaded ? this.dataManager.contractOverrides.Get(this.resourceId) : this.resource;
            }
        }
    }

    /// <summary>
    /// A resource to load ahead of need, and how many pooled copies of a prefab to keep.
    /// </summary>
    public class PrewarmRequest
    {
        public PrewarmRequest()
        {
        }

        /// <summary>
        /// cacheCount defaults to one copy. With prewarmAllOfType, ProcessPrewarmRequests ignores
        /// resourceID and uses every manifest entry of the type.
        /// </summary>
        public PrewarmRequest(BattleTechResourceType resourceType, string resourceID, int cacheCount = 1, bool prewarmAllOfType = false)
        {
            this.ResourceType = resourceType;
            this.ResourceID = resourceID;
            this.CacheCount = cacheCount;
            this.PrewarmAllOfType = prewarmAllOfType;
        }

        public BattleTechResourceType ResourceType;
        public string ResourceID;
        /// <summary>
        /// The copy count PrecachePrefabAsync puts here when it builds its prewarm.
        /// </summary>
        public int CacheCount;
        public bool PrewarmAllOfType;
    }
}
