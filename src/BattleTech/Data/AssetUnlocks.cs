/*
 * Works out which cosmetic unlocks apply in the current session and applies them. The profile's
 * own unlock, each remote player's unlock JSON and an optional Steam DLC unlock are merged into
 * one BackerUnlockDef, which ActiveUnlock caches. That merged unlock decides which heraldry
 * sprites and alternate mech prefabs may be used, through unlockMap, which ties alternate prefabs
 * to base prefabs and mech definitions. UpdateCustomUnits loads the base MechDef for each unlocked
 * prefab and adds a renamed, tagged copy to the cloud skirmish settings. Redemption codes are
 * checked against an S3 bucket, marked consumed and stored on the profile, and Init checks Steam
 * before building units.
 */
using BattleTech.Network.Client;
using BattleTech.Save;
using BattleTech.UI;
using ZENVORIA;
using Steamworks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace BattleTech.Data {
    // NOTICE: It is only safe to put "global" unlocks in this class. Any unlocks that are or may be user specific
    // should remain in BackerUnlockDef so that they are deserialized and consumed per gameInstance
    // Putting user specific unlock codes here will likely cause unlocks to be shared/toggled between instances.
    public class AssetUnlocks {
        /// <summary>
        /// Prefix for the ids of generated mech copies; GenerateVariantId puts it before the unlock
        /// id.
        /// </summary>
        public const string UnlockedIdPrefix = "UNLOCKED_";
        /// <summary>
        /// ClearCustomUnits joins this prefix to every alternate prefab in unlockMap and disallows
        /// the results.
        /// </summary>
        public const string LEGACY_UnlockedIdPrefix = "CUSTOM_";
        public const string LOCKED_ASSETS_RESOURCES_DIR = "UnlockedAssets";

        private const string CODE_S3_BUCKET = "unlock-codes.example";
        private const string CODE_S3_REGION = null; // null, default use

        /// <summary>
        /// Only lowercase hex digits and hyphens are accepted. CheckUnlockCode rejects any other
        /// character, uppercase letters included, before contacting the bucket.
        /// </summary>
        private readonly char[] VALID_CODE_CHARACTERS = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', '-' };


        private S3Manager s3Manager;
        private DataManager dataManager;
        private ProfileManager profileManager;
        private NetworkGameInstance networkInstance;

        /// <summary>
        /// Set by TrySteamUnlock when a listed DLC is installed, then counted and merged like any
        /// other unlock source.
        /// </summary>
        private BackerUnlockDef steamUnlock = null;


        // Could move this into DataManager
        private List<MechUnlockMap> unlockMap = new List<MechUnlockMap>
        {
            new MechUnlockMap()
            {
                // Each entry ties one base prefab and one base mech definition to the alternate
                // prefabs an unlock can enable. A base prefab recurs once per mech definition, so
                // a lookup by prefab can match several entries, as with the two Atlas entries
                // here.
                basePrefabId = "chrPrfMech_atlasBase-001",
                baseMechDefId = "mechdef_atlas_AS7-D",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_atlasBacker-SBA",
                    "chrPrfMech_atlasBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_atlasBase-001",
                baseMechDefId = "mechdef_atlas_AS7-D-HT",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_atlasBacker-SBA",
                    "chrPrfMech_atlasBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_battlemasterBase-001",
                baseMechDefId = "mechdef_battlemaster_BLR-1G",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_battlemasterBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_commandoBase-001",
                baseMechDefId = "mechdef_commando_COM-1B",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_commandoBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_commandoBase-001",
                baseMechDefId = "mechdef_commando_COM-2D",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_commandoBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_firestarterBase-001",
                baseMechDefId = "mechdef_firestarter_FS9-H",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_firestarterBacker-VNGRD"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_griffinBase-001",
                baseMechDefId = "mechdef_griffin_GRF-1N",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_griffinBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_griffinBase-001",
                baseMechDefId = "mechdef_griffin_GRF-1S",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_griffinBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_griffinBase-001",
                baseMechDefId = "mechdef_griffin_GRF-4N",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_griffinBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_locustBase-001",
                baseMechDefId = "mechdef_locust_LCT-1M",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_locustBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_locustBase-001",
                baseMechDefId = "mechdef_locust_LCT-1S",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_locustBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_locustBase-001",
                baseMechDefId = "mechdef_locust_LCT-1V",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_locustBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_orionBase-001",
                baseMechDefId = "mechdef_orion_ON1-K",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_orionBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_orionBase-001",
                baseMechDefId = "mechdef_orion_ON1-V",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_orionBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_shadowhawkBase-001",
                baseMechDefId = "mechdef_shadowhawk_SHD-2D",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_shadowhawkBacker-VALHA",
                    "chrPrfMech_shadowhawkBacker-UMBRA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_shadowhawkBase-001",
                baseMechDefId = "mechdef_shadowhawk_SHD-2H",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_shadowhawkBacker-VALHA",
                    "chrPrfMech_shadowhawkBacker-UMBRA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_thunderboltBase-001",
                baseMechDefId = "mechdef_thunderbolt_TDR-5S",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_thunderboltBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_thunderboltBase-001",
                baseMechDefId = "mechdef_thunderbolt_TDR-5SE",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_thunderboltBacker-VALHA"
                }
            },
            new MechUnlockMap()
            {
                basePrefabId = "chrPrfMech_thunderboltBase-001",
                baseMechDefId = "mechdef_thunderbolt_TDR-5SS",
                unlockedPrefabs = new List<string>()
                {
                    "chrPrfMech_thunderboltBacker-VALHA"
                }
            },
        };


        /// <summary>
        /// TrySteamUnlock checks these app ids in order and stops at the first installed one.
        /// </summary>
        private readonly uint[] SteamDLCUnlocks = { 799751 }; // (799751 = Battletech - NBS SHD-2K DLC) https://steamdb.info/depot/799751/


        /// <summary>
        /// List.Find returns default(MechUnlockMap) when nothing matches, with every field null, so
        /// callers detect a miss by comparing against a new empty map. ContainsPrefabId matches
        /// either the base prefab or any alternate.
        /// </summary>
        private struct MechUnlockMap {
            public string basePrefabId;
            public string baseMechDefId;
            public List<string> unlockedPrefabs;
            public bool ContainsPrefabId(string id) {
                return basePrefabId == id || unlockedPrefabs.Contains(id);
            }
        }





        /// <summary>
        /// Holds the unlocks that went into the last merge, with the profile's own unlock at index
        /// 0 when it exists. Its Count is compared with the live sources to detect a change.
        /// </summary>
        private List<BackerUnlockDef> activeUnlocks = new List<BackerUnlockDef>();
        /// <summary>
        /// Recalculates lazily. cachedUnlock is assigned before UpdateCustomUnits runs, so the
        /// getter calls inside UpdateCustomUnits find the counts already matching and do not
        /// recalculate a second time.
        /// </summary>
        BackerUnlockDef ActiveUnlock {
            get {
                if (IsRecaluclateActiveRequired()) {
                    cachedUnlock = CalculateActiveUnlock();
                    UpdateCustomUnits();
                }

                return cachedUnlock;
            }
        }

        private BackerUnlockDef cachedUnlock;

        /// <summary>
        /// Reading ActiveUnlock here may trigger a recalculation and a rebuild of custom units.
        /// </summary>
        public bool HasCustomCommanderDeco => ActiveUnlock != null && ActiveUnlock.HasCustomCommanderDeco;

        public AssetUnlocks(DataManager dataManager, S3Manager s3Manager, ProfileManager profileManager, NetworkGameInstance networkInstance) {
            this.s3Manager = s3Manager;
            this.dataManager = dataManager;
            this.profileManager = profileManager;
            this.networkInstance = networkInstance;

            // One handler serves profile updates, profile switches and login changes; the
            // finalizer removes all three subscriptions.
            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.OnProfileUpdated, OnProfileUpdated);
            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.OnProfileSwitched, OnProfileUpdated);
            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.OnProfileLoginUpdate, OnProfileUpdated);

        }

        public void Init() {
            // Steam is checked first so its unlock is already among the sources when custom units
            // are built.
            TrySteamUnlock();

            // Run Custom unit generation
            UpdateCustomUnits();
        }

        ~AssetUnlocks() {
            dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileUpdated, OnProfileUpdated);
            dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileSwitched, OnProfileUpdated);
            dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileLoginUpdate, OnProfileUpdated);
        }

        // Check if we need to recalc our unlocks
        // Could be persisted
        private bool IsRecaluclateActiveRequired() {
            // Counts the unlock sources that exist now, in the same way CalculateActiveUnlock
            // collects them. A profile unlock, two remote players with unlock JSON and the Steam
            // unlock give 4, matching the 4 entries activeUnlocks holds after the merge. A third
            // remote player makes the count 5 and forces a recalculation.
            int instanceCount = 0;
            if (profileManager != null && profileManager.ActiveSession != null && profileManager.ActiveSession.BackerUnlock != null) instanceCount++;
            if (networkInstance != null && networkInstance.ActiveSession != null && networkInstance.ActiveSession.RemotePlayers != null) {
                for (int i = 0; i < networkInstance.ActiveSession.RemotePlayers.Count; i++) {
                    string unlockJson = networkInstance.ActiveSession.RemotePlayers[i].MPUnlockJson;
                    if (!string.IsNullOrEmpty(unlockJson)) instanceCount++;
                }
            }
            if (steamUnlock != null) instanceCount++;

            return activeUnlocks.Count != instanceCount;
        }

        /// <summary>
        /// Uses the profile's unlock as the merge target when there is one, and otherwise a
        /// placeholder from the factory. Remote and Steam unlocks are merged into that target in
        /// list order.
        /// </summary>
        private BackerUnlockDef CalculateActiveUnlock() {
            BackerUnlockDef activeUnlock = null;
            // The list is rebuilt from nothing on every calculation, so stale sources do not
            // linger.
            activeUnlocks.Clear();

            // Single player
            if (profileManager != null && profileManager.ActiveSession != null && profileManager.ActiveSession.BackerUnlock != null) {
                activeUnlock = profileManager.ActiveSession.BackerUnlock;
            }

            // Multiplayer (MECH-132)
            if (networkInstance != null && networkInstance.ActiveSession != null && networkInstance.ActiveSession.RemotePlayers != null) {
                for (int i = 0; i < networkInstance.ActiveSession.RemotePlayers.Count; i++) {
                    string unlockJson = networkInstance.ActiveSession.RemotePlayers[i].MPUnlockJson;
                    if (!string.IsNullOrEmpty(unlockJson)) {
                        BackerUnlockDef mpUnlock = new BackerUnlockDef();
                        mpUnlock.FromJSON(unlockJson);
                        activeUnlocks.Add(mpUnlock);
                    }
                }
            }

            if (steamUnlock != null) {
                activeUnlocks.Add(steamUnlock);
            }

            // The placeholder is never added to activeUnlocks, so the list counts only real
            // sources and stays in step with IsRecaluclateActiveRequired.
            bool needsPlaceholder = activeUnlock == null;
            if (needsPlaceholder) {
                activeUnlock = BackerUnlockDef.BackerUnlockFactory.GetPlaceholderUnlock();
            }

            // Merge unlocks together
            for (int i = 0; i < activeUnlocks.Count; i++) {
                activeUnlock.ConcatenateData(activeUnlocks[i]);
            }

            // Add Mech Commander if there was a pre-existing game unlock
            if (!needsPlaceholder) {
                activeUnlocks.Insert(0, activeUnlock);
            }

            return activeUnlock;
        }

        private void TrySteamUnlock() {
            // When Steam is not initialized, any earlier Steam unlock is dropped. When Steam runs
            // but no listed DLC is installed, steamUnlock keeps its current value.
            if (!SteamManager.Initialized) {
                steamUnlock = null;
                return;
            }

            for (int i = 0; i < SteamDLCUnlocks.Length; i++) {
                if (Steamworks.SteamApps.BIsDlcInstalled((Steamworks.AppId_t)SteamDLCUnlocks[i])) {
                    steamUnlock = BackerUnlockDef.BackerUnlockFactory.GetSteamSHDUnlock();
                    break;
                }
            }
        }


        public VersionManifestEntry[] GetHeraldryEntries() {
            // With no heraldry unlocks, this returns an empty array rather than null.
            if (ActiveUnlock == null || ActiveUnlock.HeraldryUnlocks == null || ActiveUnlock.HeraldryUnlocks.Length == 0) {
                return new VersionManifestEntry[0];
            }

            // Filters every sprite entry the resource locator knows down to those whose Id appears
            // in HeraldryUnlocks.
            return dataManager.ResourceLocator.AllEntriesOfResource(BattleTechResourceType.Sprite).Where(x => ActiveUnlock.HeraldryUnlocks.Contains(x.Id)).ToArray();
        }


        public bool IsAllowedTextureId(string id) {
            // Allow empty ids, as some heraldry data has empty ids
            // If id is null or empty, allow it
            if (string.IsNullOrEmpty(id)) {
                return true;
            }

            // A non-empty id must appear in the active unlock's HeraldryUnlocks. With no active
            // unlock, or an empty list, every such id is refused.
            return ActiveUnlock != null && ActiveUnlock.HeraldryUnlocks != null && ActiveUnlock.HeraldryUnlocks.Length > 0 && ActiveUnlock.HeraldryUnlocks.Contains(id);
        }


        /// <summary>
        /// An id that belongs to no map comes back unchanged. A mapped id comes back as itself when
        /// the active unlock lists it, and as its base prefab otherwise:
        /// "chrPrfMech_atlasBacker-SBA" stays as it is when unlocked and becomes
        /// "chrPrfMech_atlasBase-001" when not.
        /// </summary>
        public string GetAllowedPrefabIdFromPrefabId(string id) {
            MechUnlockMap findUnlockMap = unlockMap.Find(x => x.ContainsPrefabId(id));
            MechUnlockMap emptyMap = new MechUnlockMap();
            if (emptyMap.Equals(findUnlockMap)) {
                return id;
            }

            return ActiveUnlock != null && ActiveUnlock.PrefabUnlocks != null && ActiveUnlock.PrefabUnlocks.Length > 0 && ActiveUnlock.PrefabUnlocks.Contains(id) ? id : findUnlockMap.basePrefabId;
        }
        /// <summary>
        /// Collects the alternate prefabs the active unlock lists, across every map that contains
        /// the id, each only once. The Atlas base prefab matches two maps with the same two
        /// alternates, yet the result holds each alternate once. With no prefab unlocks, the list
        /// is empty.
        /// </summary>
        public List<string> GetMechAlternatesForPrefabId(string id) {
            List<string> alternates = new List<string>();
            List<MechUnlockMap> findAllUnlockMaps = unlockMap.FindAll(x => x.ContainsPrefabId(id));
            if (ActiveUnlock != null && ActiveUnlock.PrefabUnlocks != null && ActiveUnlock.PrefabUnlocks.Length > 0) {
                if (findAllUnlockMaps.Count > 0) {
                    for (int i = 0; i < findAllUnlockMaps.Count; i++) {
                        if (findAllUnlockMaps[i].unlockedPrefabs != null) {
                            alternates.AddRange(findAllUnlockMaps[i].unlockedPrefabs.FindAll(x => ActiveUnlock.PrefabUnlocks.Contains(x) && !alternates.Contains(x)));
                        }
                    }
                }
            }
            return alternates;
        }
        public string GetBasePrefabIdForPrefabId(string id) {
            // Returns the base prefab of the first matching map, or null for an id no map
            // contains.
            MechUnlockMap findUnlockMap = unlockMap.Find(x => x.ContainsPrefabId(id));
            MechUnlockMap emptyMap = new MechUnlockMap();
            if (!emptyMap.Equals(findUnlockMap)) {
                return findUnlockMap.basePrefabId;
            }

            return null;
        }


        public void CheckUnlockCode(string code) {
            // Surrounding whitespace is removed before the empty and character checks.
            code = code.Trim();

            if (string.IsNullOrEmpty(code)) {
                InvalidCodePopup();
                return;
            }

            // For example, "ab-12" passes, while "AB-12" and "ab 12" are rejected.
            for (int i = 0; i < code.Length; i++) {
                if (!VALID_CODE_CHARACTERS.Contains(code[i])) {
                    InvalidCodePopup();
                    return;
                }
            }


            // The curtain stays up across both network calls. Every error branch below resets the
            // active bucket and hides the curtain before or after its popup.
            LoadingCurtain.ShowPopup("Please wait, checking code");

            s3Manager.SetActiveBucket(CODE_S3_BUCKET, CODE_S3_REGION);
            // The listing is searched for an exact match of the code; if none is found, the code
            // is reported as invalid.
            s3Manager.ListActiveBucket(code, (items) => {
                if (!items.Contains(code)) {
                    // Backout of bucket
                    s3Manager.ResetActiveBucket();
                    LoadingCurtain.Hide();

                    InvalidCodePopup();
                } else {
                    s3Manager.GetObject(code, (unlockBytes) => {

                        // Missing or empty object bytes are treated as an invalid code.
                        if (unlockBytes != null && unlockBytes.Length > 0) {
                            BackerUnlockDef unlock = BackerUnlockDef.FromBytes(unlockBytes);
                            // An empty ConsumedEmail means the code is unused. It is marked with
                            // the current session's email and written back under the same key
                            // before the unlock is applied.
                            if (string.IsNullOrEmpty(unlock.ConsumedEmail)) {
                                // There will potentially be race condition issues with this
                                // Unless we can post before locking the object, or sandbagging the consumed code locally until post is finished.
                                unlock.Consume(profileManager.ActiveSession.Email);
                                s3Manager.PostBytes(Encoding.UTF8.GetBytes(unlock.ToJSON()), code);

                                // Merge unlocks together, We may want to do this else where
                                if (ActiveUnlock != null) {
                                    // The current active unlock is merged into the new one before
                                    // the new one is stored on the profile.
                                    unlock.ConcatenateDefs(ActiveUnlock);
                                }

                                // Set
                                profileManager.ActiveSession.SetUnlock(unlock);

                                // The cache is rebuilt directly instead of waiting for the count
                                // check. OnProfileUpdated then rebuilds the custom units; it never
                                // reads its message argument, so null is passed.
                                cachedUnlock = CalculateActiveUnlock();

                                OnProfileUpdated(null);

                                LoadingCurtain.Hide();
                                GenericPopupBuilder.Create("Success", "Thank you for supporting BATTLETECH!").AddFader(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 0.0f, true).AddButton("OK", null, true, null).Render();
                            } else {
                                // The email comparison ignores case, to tell the player's own
                                // earlier redemption apart from another account's.
                                if (unlock.ConsumedEmail.Equals(profileManager.ActiveSession.Email, StringComparison.OrdinalIgnoreCase)) {
                                    GenericPopupBuilder.Create("Error", "You have already used this code").AddFader(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 0.0f, true).AddButton("OK", null, true, null).Render();
                                } else {
                                    GenericPopupBuilder.Create("Error", "This code has already been used").AddFader(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 0.0f, true).AddButton("OK", null, true, null).Render();
                                }

                                // Backout of bucket
                                s3Manager.ResetActiveBucket();
                                LoadingCurtain.Hide();
                            }
                        } else {
                            // Backout of bucket
                            s3Manager.ResetActiveBucket();
                            LoadingCurtain.Hide();


                            InvalidCodePopup();
                        }
                    });
                }
            });
        }


        /// <summary>
        /// Shared by every rejection path: empty input, a bad character, a code absent from the
        /// bucket and an empty object.
        /// </summary>
        private void InvalidCodePopup() {
            GenericPopupBuilder
                .Create("Error", "This code is invalid")
                .AddFader(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 0f, true)
                .AddButton("OK", null, true)
                .Render();
        }

        /// <summary>
        /// When the save manager is not yet available, the rebuild is deferred. The subscriber
        /// returns false for messages reporting it unavailable, and on the first message reporting
        /// it available it runs UpdateCustomUnits and returns true.
        /// </summary>
        private void OnProfileUpdated(MessageCenterMessage message) {

            if (dataManager.SaveManager.Available) {
                UpdateCustomUnits();
            } else {
                dataManager.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.SaveManagerAvailable, (available) => {
                    if (!((SaveManagerAvailable)available).Available) {
                        return false;
                    }                   

                    UpdateCustomUnits();
                    return true;
                });
            }
        }

        private void ClearCustomUnits() {
            // Builds the legacy id for each alternate prefab, such as
            // "CUSTOM_chrPrfMech_atlasBacker-SBA", once each even though the Atlas alternates sit
            // in two maps. Those ids are disallowed together with the "unit_unlocked" tag that
            // generated copies carry.
            List<string> disallowedUnitIds = new List<string>();
            foreach (MechUnlockMap mechUnlockMap in unlockMap) {
                foreach (string unlockedPrefab in mechUnlockMap.unlockedPrefabs) {
                    string id = LEGACY_UnlockedIdPrefix + unlockedPrefab;
                    if (!disallowedUnitIds.Contains(id)) {
                        disallowedUnitIds.Add(id);
                    }
                }
            }

            SkirmishUnitsAndLances.LEGACY_SetDisallowedUnitIds(disallowedUnitIds);
            SkirmishUnitsAndLances.SetDisallowedUnitTags("unit_unlocked");
        }

        /// <summary>
        /// Maps each base mech definition id to the unlock ids to clone from it. UpdateCustomUnits
        /// fills it, and each MechDef load callback drains its own entry.
        /// </summary>
        private Dictionary<string, List<string>> customMechCreationQueue = new Dictionary<string, List<string>>();
        private void UpdateCustomUnits() {
            // Everything is disallowed first. Disallowed data is cleared again only when the
            // active unlock has prefab unlocks, so with no unlocks the unlocked units stay hidden.
            ClearCustomUnits();
            customMechCreationQueue.Clear();
            if (ActiveUnlock != null && ActiveUnlock.PrefabUnlocks != null && ActiveUnlock.PrefabUnlocks.Length > 0) {
                SkirmishUnitsAndLances.ClearDisallowedUnitData();
                for (int i = 0; i < ActiveUnlock.PrefabUnlocks.Length; i++) {
                    string unlockId = ActiveUnlock.PrefabUnlocks[i];

                    // Go from UnlockedPrefab to BaseMechDef, return list
                    List<MechUnlockMap> mechUnlockMaps = unlockMap.FindAll(x => x.unlockedPrefabs.Contains(unlockId));
                    // One unlock id can map to several definitions:
                    // "chrPrfMech_griffinBacker-VALHA" is queued under GRF-1N, GRF-1S and GRF-4N,
                    // giving three copies.
                    for (int j = 0; j < mechUnlockMaps.Count; j++) {
                        if (!customMechCreationQueue.ContainsKey(mechUnlockMaps[j].baseMechDefId)) {
                            customMechCreationQueue.Add(mechUnlockMaps[j].baseMechDefId, new List<string>());
                        }
                        customMechCreationQueue[mechUnlockMaps[j].baseMechDefId].Add(unlockId);
                    }
                }

                // Tell EventSystem, MechDef is required
                ContainedLoadRequest request = new ContainedLoadRequest(dataManager);
                // One load request is added per queued base definition, keyed by its id.
                foreach (string baseMechDefId in customMechCreationQueue.Keys) {
                    request.AddLoadRequest<MechDef>(BattleTechResourceType.MechDef, baseMechDefId, CreateCustomMechsForBase);
                }

                // Request will callback for each individual load
                request.ProcessRequests();
                return;
            }
        }

        // CALLBACK:
        private void CreateCustomMechsForBase(string baseId, MechDef baseMechDef) {
            // Ids that are no longer queued are ignored, so a repeated callback for the same base
            // does nothing once its entry has been removed.
            if (customMechCreationQueue.Count > 0 && customMechCreationQueue.ContainsKey(baseId)) {
                SkirmishUnitsAndLances data = ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances;
                // We just want to add whatever is in the queue for this baseId
                foreach (string unlockId in customMechCreationQueue[baseId]) {
                    // The copy takes its names from the base definition plus the unlock's suffix,
                    // and its id from GenerateVariantId. The "unit_unlocked" tag lets
                    // ClearCustomUnits disallow it on the next rebuild.
                    string nameSuffix = GetSuffix(unlockId);
                    MechDef fakeClone = new MechDef(baseMechDef,
                        AddSuffix(baseMechDef.Description.Name, nameSuffix),
                        AddSuffix(baseMechDef.Description.UIName, nameSuffix),
                        GenerateVariantId(UnlockedIdPrefix, baseId, unlockId),
                        unlockId);
                    fakeClone.MechTags.Add("unit_unlocked");
                    data.AddOrUpdateMechDef(fakeClone);
                }

                // Removing the entry marks this base definition as done.
                customMechCreationQueue.Remove(baseId);
            }
        }

        /// <summary>
        /// Returns the text after the last hyphen, else after the last underscore, else the last
        /// three characters, else the whole name. So "chrPrfMech_griffinBacker-VALHA" gives
        /// "VALHA", "abc_xyz" gives "xyz" and "ab" gives "ab".
        /// </summary>
        public static string GetSuffix(string name) {
            // Try base-001
            char BASE_SUFFIX_CHAR = '-';
            int nextIndexOf = name.LastIndexOf(BASE_SUFFIX_CHAR);
            if (nextIndexOf > -1) {
                // Trim strips the leading separator that Substring keeps.
                return name.Substring(nextIndexOf).Trim(BASE_SUFFIX_CHAR);
            }

            // Try base_001
            BASE_SUFFIX_CHAR = '_';
            nextIndexOf = name.LastIndexOf(BASE_SUFFIX_CHAR);
            if (nextIndexOf > -1) {
                return name.Substring(nextIndexOf).Trim(BASE_SUFFIX_CHAR);
            }

            // Last 3 symbols of the string, please don't abuse
            if (name.Length >= 3) {
                return name.Substring(name.Length - 3, 3);
            }

            // Name isn't big enough, tack the whole thing on
            return name;
        }

        /// <summary>
        /// When the last hyphen sits past the first character, that hyphen and everything after it
        /// are replaced with the suffix. Otherwise a hyphen and the suffix are appended, so "Name"
        /// with "VALHA" gives "Name-VALHA".
        /// </summary>
        public static string AddSuffix(string name, string suffix) {
            // Add suffix in place of base{-xyz}
            int firstIndexOf = name.LastIndexOf("-");
            if (firstIndexOf > 0) {
                return name.Substring(0, firstIndexOf) + suffix;
            }

            // Fallback, just tack it on
            return string.Format("{0}-{1}", name, suffix);
        }

        static string GenerateVariantId(string prefix, string baseId, string overrideId) {
            // Keeps the text after the last underscore, or the whole id when there is none.
            // "mechdef_griffin_GRF-1N" with prefix "UNLOCKED_" and unlock
            // "chrPrfMech_griffinBacker-VALHA" gives
            // "UNLOCKED_chrPrfMech_griffinBacker-VALHA-GRF-1N".
            string trimmedId = baseId.Substring(baseId.LastIndexOf("_") + 1);
            return string.Format("{0}{1}-{2}", prefix, overrideId, trimmedId);
        }
    }
}
