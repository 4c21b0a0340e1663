/*
 * Answers lookups against the data manager's per-kind stores of loaded definitions and runtime
 * assets, keyed by a BattleTechResourceType and a string id. Exists is the shared presence test:
 * definition kinds forward to a store's Exists, texture, sprite, SVG and bundle kinds ask caches
 * that may be null, and prefabs are resolved through the version manifest, then the bundle manager
 * and object pool. Get runs Exists first and fetches from the same store only on success, so a
 * missing id, a constants kind or a kind with no case comes back as null. GetType maps kinds to
 * CLR types, and GetObjectOfType uses that map to reject a mismatched T before doing its own
 * per-store presence test and fetch. The three switches cover different sets of kinds, so a kind
 * handled by one method can still log as unhandled in another.
 */
using BattleTech.Framework;
using BattleTech.Portraits;
using BattleTech.Rendering.Mood;
using ZENVORIA.Data;
using ZENVORIA.Logging;
using System;
using BattleTech.Rendering.MechCustomization;

namespace BattleTech.Data
{
    public partial class DataManager
    {
        /// <summary>
        /// Reports whether an item of this kind and id is already held, without loading anything.
        /// It returns false for an unknown id, for the constants and CSV kinds, and for kinds with
        /// no case, which are also logged. For Prefab it throws when the id has no manifest entry,
        /// so callers, Get included, see that exception instead of a false answer.
        /// </summary>
        public bool Exists(BattleTechResourceType resourceType, string id)
        {
            // Each case reads a different store or cache. A new kind needs a case here and
            // matching cases in Get and GetObjectOfType, or lookups for it fall to the unhandled
            // branches and log errors.
            switch (resourceType)
            {
                case BattleTechResourceType.AmmunitionBoxDef:
                    // Definition kinds pass the id to their store unchanged; how the store
                    // compares ids is decided by the store, not here.
                    return this.ammoBoxDefs.Exists(id);
                case BattleTechResourceType.AmmunitionDef:
                    return this.ammoDefs.Exists(id);
                case BattleTechResourceType.JumpJetDef:
                    return this.jumpJetDefs.Exists(id);
                case BattleTechResourceType.HeatSinkDef:
                    return this.heatSinkDefs.Exists(id);
                case BattleTechResourceType.UpgradeDef:
                    return this.upgradeDefs.Exists(id);
                case BattleTechResourceType.ChassisDef:
                    return this.chassisDefs.Exists(id);
                case BattleTechResourceType.MechDef:
                    return this.mechDefs.Exists(id);
                case BattleTechResourceType.BuildingDef:
                    return this.buildingDefs.Exists(id);
                case BattleTechResourceType.TurretChassisDef:
                    return this.turretChassisDefs.Exists(id);
                case BattleTechResourceType.TurretDef:
                    return this.turretDefs.Exists(id);
                case BattleTechResourceType.VehicleChassisDef:
                    return this.vehicleChassisDefs.Exists(id);
                case BattleTechResourceType.VehicleDef:
                    return this.vehicleDefs.Exists(id);
                case BattleTechResourceType.WeaponDef:
                    return this.weaponDefs.Exists(id);
                case BattleTechResourceType.PilotDef:
                    return this.pilotDefs.Exists(id);
                case BattleTechResourceType.AbilityDef:
                    return this.abilityDefs.Exists(id);
                case BattleTechResourceType.DesignMaskDef:
                    return this.designMaskDefs.Exists(id);
                // Movement and pathing capabilities are answered here but have no case in GetType,
                // so GetObjectOfType runs no type check on T for them.
                case BattleTechResourceType.MovementCapabilitiesDef:
                    return this.movementCapDefs.Exists(id);
                case BattleTechResourceType.PathingCapabilitiesDef:
                    return this.pathingCapDefs.Exists(id);
                case BattleTechResourceType.HardpointDataDef:
                    return this.hardpointDataDefs.Exists(id);
                case BattleTechResourceType.LanceDef:
                    return this.lanceDefs.Exists(id);
                case BattleTechResourceType.CastDef:
                    return this.castDefs.Exists(id);
                case BattleTechResourceType.GenderedOptionsListDef:
                    return this.genderedOptionsListDefs.Exists(id);
                case BattleTechResourceType.AudioEventDef:
                    return this.audioEventDefs.Exists(id);
                case BattleTechResourceType.ConversationContent:
                    return this.conversationDefs.Exists(id);
                case BattleTechResourceType.DialogBucketDef:
                    return this.dialogBucketDefs.Exists(id);
                case BattleTechResourceType.LifepathNodeDef:
                    return this.lifepathNodeDefs.Exists(id);
                case BattleTechResourceType.SimGameStringList:
                    return this.simGameStringLists.Exists(id);
                case BattleTechResourceType.ContractOverride:
                    return this.contractOverrides.Exists(id);
                case BattleTechResourceType.StarSystemDef:
                    return this.systemDefs.Exists(id);
                case BattleTechResourceType.ShopDef:
                    return this.shops.Exists(id);
                case BattleTechResourceType.SimGameEventDef:
                    return this.simGameEventDefs.Exists(id);
                case BattleTechResourceType.SimGameStatDescDef:
                    return this.simGameStatDescDefs.Exists(id);
                case BattleTechResourceType.FactionDef:
                    return this.factions.Exists(id);
                case BattleTechResourceType.HeraldryDef:
                    return this.heraldries.Exists(id);
                case BattleTechResourceType.ColorSwatch:
                    return this.colorSwatches.Exists(id);
                case BattleTechResourceType.SimGameConversations:
                    return this.simGameConversations.Exists(id);
                case BattleTechResourceType.SimGameSpeakers:
                    return this.simGameSpeakers.Exists(id);
                case BattleTechResourceType.MechLabIncludeDef:
                    return this.mechLabIncludeDefs.Exists(id);
                case BattleTechResourceType.SimGameMilestoneDef:
                    return this.simGameMilestones.Exists(id);
                case BattleTechResourceType.PortraitSettings:
                    return this.portraitSettings.Exists(id);
                // Asset kinds ask runtime caches instead of def stores. Each cache reference is
                // tested for null first, so before a cache is set up these kinds report false
                // instead of throwing.
                case BattleTechResourceType.Texture2D:
                    return this.TextureManager != null && this.TextureManager.Contains(id);
                case BattleTechResourceType.Sprite:
                    return this.SpriteCache != null && this.SpriteCache.Contains(id);
                case BattleTechResourceType.SVGAsset:
                    return this.SVGCache != null && this.SVGCache.Contains(id);
                // For AssetBundle the id is used directly as a bundle name, and the answer is
                // whether the bundle manager reports that bundle loaded; a missing manager gives
                // false.
                case BattleTechResourceType.AssetBundle:
                    return AssetBundleManager != null && AssetBundleManager.IsBundleLoaded(id);
                case BattleTechResourceType.BaseDescriptionDef:
                    return this.baseDescriptionDefs.Exists(id);
                // Prefabs have no def store of their own; the manifest entry found for the id
                // decides which check applies.
                case BattleTechResourceType.Prefab:
                    // The manifest lookup is keyed by both the id and the Prefab kind.
                    VersionManifestEntry verEntry = ResourceLocator.EntryByID(id, resourceType);
                    // An id with no manifest entry is treated as an error, not an absence: it is
                    // logged and a generic exception with the message MissingResource is thrown,
                    // so Exists does not return at all in that case.
                    if (verEntry == null)
                    {
                        logger.LogError(string.Format("Prefab Resource {0} is not in Resources or AssetBundles.", id));
                        throw new Exception("MissingResource");
                    }

                    // A Resources-folder prefab counts as present with no further check. A bundled
                    // prefab counts only when the bundle manager exists, the entry's bundle is
                    // loaded and the pool already holds the prefab under the entry's Id; for
                    // example, a loaded bundle whose prefab has not yet been pooled gives false.
                    if (verEntry.IsResourcesAsset)
                        return true;
                    else if (verEntry.IsAssetBundled)
                        return (AssetBundleManager != null && AssetBundleManager.IsBundleLoaded(verEntry.AssetBundleName) && GameObjectPool.IsPrefabInPool(verEntry.Id));
                    else
                        logger.LogError(string.Format("Prefab Resource {0} is not in Resources or AssetBundles.", id));
                    // Reached only when the entry is neither a Resources asset nor bundled, after
                    // that case has been logged.
                    return false;
                // UI module prefabs report true for any id, with no lookup at all.
                case BattleTechResourceType.UIModulePrefabs:
                    return true;
                // These kinds have no per-id store here, so Exists reports false for every id; Get
                // therefore returns null for them at its first guard.
                case BattleTechResourceType.CombatGameConstants:
                case BattleTechResourceType.AudioConstants:
                case BattleTechResourceType.MechStatisticsConstants:
                case BattleTechResourceType.BehaviorVariableScope:
                case BattleTechResourceType.CSV:
                    return false;
            }
            // Unhandled!
            logger.LogError("Exists unhandled resource type: " + resourceType);
            // Kinds with no case, such as ContractTemplate, SimGameConstants or MoodSettings, are
            // logged on every call and reported absent.
            return false;
        }

        /// <summary>
        /// Returns the held item as object, or null when Exists says it is absent. Because Exists
        /// runs first, the definition cases below call the store's Get without a check of their
        /// own, and a Prefab id with no manifest entry throws from Exists before this switch is
        /// reached.
        /// </summary>
        public object Get(BattleTechResourceType resourceType, string id)
        {
            // This guard is what turns the constants, CSV and unhandled kinds into null, since
            // Exists returns false for all of them.
            if (!this.Exists(resourceType, id))
                return null;

            // The cases follow the same kinds as Exists, so every kind that passed the guard has a
            // case below.
            switch (resourceType)
            {
                case BattleTechResourceType.AmmunitionBoxDef:
                    // The store's Get is reached only for ids the same store has just reported
                    // present.
                    return this.ammoBoxDefs.Get(id);
                case BattleTechResourceType.AmmunitionDef:
                    return this.ammoDefs.Get(id);
                case BattleTechResourceType.JumpJetDef:
                    return this.jumpJetDefs.Get(id);
                case BattleTechResourceType.HeatSinkDef:
                    return this.heatSinkDefs.Get(id);
                case BattleTechResourceType.UpgradeDef:
                    return this.upgradeDefs.Get(id);
                case BattleTechResourceType.ChassisDef:
                    return this.chassisDefs.Get(id);
                case BattleTechResourceType.MechDef:
                    return this.mechDefs.Get(id);
                case BattleTechResourceType.BuildingDef:
                    return this.buildingDefs.Get(id);
                case BattleTechResourceType.TurretChassisDef:
                    return this.turretChassisDefs.Get(id);
                case BattleTechResourceType.TurretDef:
                    return this.turretDefs.Get(id);
                case BattleTechResourceType.VehicleChassisDef:
                    return this.vehicleChassisDefs.Get(id);
                case BattleTechResourceType.VehicleDef:
                    return this.vehicleDefs.Get(id);
                case BattleTechResourceType.WeaponDef:
                    return this.weaponDefs.Get(id);
                case BattleTechResourceType.PilotDef:
                    return this.pilotDefs.Get(id);
                case BattleTechResourceType.AbilityDef:
                    return this.abilityDefs.Get(id);
                case BattleTechResourceType.DesignMaskDef:
                    return this.designMaskDefs.Get(id);
                case BattleTechResourceType.MovementCapabilitiesDef:
                    return this.movementCapDefs.Get(id);
                case BattleTechResourceType.PathingCapabilitiesDef:
                    return this.pathingCapDefs.Get(id);
                case BattleTechResourceType.HardpointDataDef:
                    return this.hardpointDataDefs.Get(id);
                case BattleTechResourceType.LanceDef:
                    return this.lanceDefs.Get(id);
                case BattleTechResourceType.CastDef:
                    return this.castDefs.Get(id);
                case BattleTechResourceType.GenderedOptionsListDef:
                    return this.genderedOptionsListDefs.Get(id);
                case BattleTechResourceType.AudioEventDef:
                    return this.audioEventDefs.Get(id);
                case BattleTechResourceType.ConversationContent:
                    return this.conversationDefs.Get(id);
                case BattleTechResourceType.DialogBucketDef:
                    return this.dialogBucketDefs.Get(id);
                case BattleTechResourceType.LifepathNodeDef:
                    return this.lifepathNodeDefs.Get(id);
                case BattleTechResourceType.SimGameStringList:
                    return this.simGameStringLists.Get(id);
                case BattleTechResourceType.ContractOverride:
                    return this.contractOverrides.Get(id);
                case BattleTechResourceType.StarSystemDef:
                    return this.systemDefs.Get(id);
                case BattleTechResourceType.ShopDef:
                    return this.shops.Get(id);
                case BattleTechResourceType.SimGameEventDef:
                    return this.simGameEventDefs.Get(id);
                case BattleTechResourceType.SimGameStatDescDef:
                    return this.simGameStatDescDefs.Get(id);
                case BattleTechResourceType.FactionDef:
                    return this.factions.Get(id);
                case BattleTechResourceType.HeraldryDef:
                    return this.heraldries.Get(id);
                case BattleTechResourceType.ColorSwatch:
                    return this.colorSwatches.Get(id);
                case BattleTechResourceType.SimGameConversations:
                    return this.SimGameConversations.Get(id);
                case BattleTechResourceType.SimGameSpeakers:
                    return this.SimGameSpeakers.Get(id);
                case BattleTechResourceType.MechLabIncludeDef:
                    return this.mechLabIncludeDefs.Get(id);
                case BattleTechResourceType.SimGameMilestoneDef:
                    return this.SimGameMilestones.Get(id);
                case BattleTechResourceType.PortraitSettings:
                    return this.portraitSettings.Get(id);
                case BattleTechResourceType.Texture2D:
                    return this.TextureManager != null && this.TextureManager.Contains(id);
                case BattleTechResourceType.Sprite:
                    return this.SpriteCache != null && this.SpriteCache.Contains(id);
                case BattleTechResourceType.SVGAsset:
                    return this.SVGCache != null && this.SVGCache.Contains(id);
                case BattleTechResourceType.AssetBundle:
                    return AssetBundleManager != null && AssetBundleManager.IsBundleLoaded(id);
                case BattleTechResourceType.BaseDescriptionDef:
                    return this.baseDescriptionDefs.Get(id);
                case BattleTechResourceType.Prefab:
                    VersionManifestEntry verEntry = ResourceLocator.EntryByID(id, resourceType);
                    if (verEntry == null)
                    {
                        logger.LogError(string.Format("Prefab Resource {0} is not in Resources or AssetBundles.", id));
                        throw new Exception("MissingResource");
                    }
                    if (verEntry.IsResourcesAsset)
                        return true;
                    else if (verEntry.IsAssetBundled)
                        return (AssetBundleManager != null && AssetBundleManager.IsBundleLoaded(verEntry.AssetBundleName) && GameObjectPool.IsPrefabInPool(verEntry.Id));
                    else
                        logger.LogError(string.Format("Prefab Resource {0} is not in Resources or AssetBundles.", id));
                    return null;
                case BattleTechResourceType.UIModulePrefabs:
                    return true;
                case BattleTechResourceType.CombatGameConstants:
                case BattleTechResourceType.AudioConstants:
                case BattleTechResourceType.MechStatisticsConstants:
                case BattleTechResourceType.BehaviorVariableScope:
                case BattleTechResourceType.CSV:
                    return null;
            }
            // Unhandled!
            logger.LogError("Get unhandled resource type: " + resourceType);
            return null;
        }

        /// <summary>
        /// Maps a kind to the CLR type its items are stored as; GetObjectOfType uses it to check T.
        /// Being static, it logs through a logger fetched by name instead of the instance logger.
        /// Its coverage differs from Exists: it maps ContractTemplate, SimGameConstants,
        /// MoodSettings, BackgroundDef and other kinds Exists does not handle, but has no case for
        /// MovementCapabilitiesDef, PathingCapabilitiesDef, ColorSwatch, Texture2D, SVGAsset,
        /// AssetBundle or UIModulePrefabs, which log here and yield null.
        /// </summary>
        public static Type GetType(BattleTechResourceType resourceType)
        {
            switch (resourceType)
            {
                case BattleTechResourceType.AbilityDef:
                    return typeof(AbilityDef);
                case BattleTechResourceType.AmmunitionBoxDef:
                    return typeof(AmmunitionBoxDef);
                case BattleTechResourceType.AmmunitionDef:
                    return typeof(AmmunitionDef);
                case BattleTechResourceType.BuildingDef:
                    return typeof(BuildingDef);
                case BattleTechResourceType.CastDef:
                    return typeof(CastDef);
                case BattleTechResourceType.GenderedOptionsListDef:
                    return typeof(GenderedOptionsListDef);
                case BattleTechResourceType.AudioEventDef:
                    return typeof(AudioEventDef);
                case BattleTechResourceType.ChassisDef:
                    return typeof(ChassisDef);
                case BattleTechResourceType.CombatGameConstants:
                    return typeof(CombatGameConstants);
                case BattleTechResourceType.ContractOverride:
                    return typeof(ContractOverride);
                case BattleTechResourceType.ContractTemplate:
                    return typeof(ContractTemplateDef);
                case BattleTechResourceType.ConversationContent:
                    return typeof(ConversationContent);
                case BattleTechResourceType.DialogBucketDef:
                    return typeof(DialogBucketDef);
                case BattleTechResourceType.DesignMaskDef:
                    return typeof(DesignMaskDef);
                case BattleTechResourceType.FactionDef:
                    return typeof(FactionDef);
                case BattleTechResourceType.HardpointDataDef:
                    return typeof(HardpointDataDef);
                case BattleTechResourceType.HeatSinkDef:
                    return typeof(HeatSinkDef);
                case BattleTechResourceType.JumpJetDef:
                    return typeof(JumpJetDef);
                case BattleTechResourceType.LanceDef:
                    return typeof(LanceDef);
                case BattleTechResourceType.LifepathNodeDef:
                    return typeof(LifepathNodeDef);
                case BattleTechResourceType.MechDef:
                    return typeof(MechDef);
                case BattleTechResourceType.MechLabIncludeDef:
                    return typeof(MechLabIncludeDef);
                case BattleTechResourceType.PilotDef:
                    return typeof(PilotDef);
                case BattleTechResourceType.ShopDef:
                    return typeof(ShopDef);
                case BattleTechResourceType.SimGameConstants:
                    return typeof(SimGameConstants);
                case BattleTechResourceType.SimGameConversations:
                    // Conversations and speakers map to isogame types, so T for these kinds must
                    // be exactly isogame.Conversation or isogame.ConversationSpeakerList.
                    return typeof(isogame.Conversation);
                case BattleTechResourceType.SimGameEventDef:
                    return typeof(SimGameEventDef);
                case BattleTechResourceType.SimGameStatDescDef:
                    return typeof(SimGameStatDescDef);
                case BattleTechResourceType.SimGameStringList:
                    return typeof(SimGameStringList);
                case BattleTechResourceType.SimGameSpeakers:
                    return typeof(isogame.ConversationSpeakerList);
                case BattleTechResourceType.HeraldryDef:
                    return typeof(HeraldryDef);
                case BattleTechResourceType.StarSystemDef:
                    return typeof(StarSystemDef);
                case BattleTechResourceType.TurretChassisDef:
                    return typeof(TurretChassisDef);
                case BattleTechResourceType.TurretDef:
                    return typeof(TurretDef);
                case BattleTechResourceType.UpgradeDef:
                    return typeof(UpgradeDef);
                case BattleTechResourceType.VehicleChassisDef:
                    return typeof(VehicleChassisDef);
                case BattleTechResourceType.VehicleDef:
                    return typeof(VehicleDef);
                case BattleTechResourceType.WeaponDef:
                    return typeof(WeaponDef);
                case BattleTechResourceType.SimGameMilestoneDef:
                    return typeof(SimGameMilestoneDef);
                case BattleTechResourceType.BackgroundDef:
                    return typeof(BackgroundDef);
                case BattleTechResourceType.ShipModuleUpgrade:
                    return typeof(ShipModuleUpgrade);
                case BattleTechResourceType.SimGameSubstitutionListDef:
                    return typeof(SimGameSubstitutionListDef);
                case BattleTechResourceType.BaseDescriptionDef:
                    return typeof(BaseDescriptionDef);
                case BattleTechResourceType.PortraitSettings:
                    return typeof(PortraitSettings);
                case BattleTechResourceType.ApplicationConstants:
                    return typeof(ApplicationConstants);
                // These constants kinds have a type here although Exists and Get report them
                // absent, so GetObjectOfType passes its type check for them and then logs them in
                // its default branch.
                case BattleTechResourceType.MechStatisticsConstants:
                    return typeof(MechStatisticsConstantsDef);
                case BattleTechResourceType.AudioConstants:
                    return typeof(AudioConstantsDef);
                case BattleTechResourceType.MoodSettings:
                    return typeof(MoodSettings);
                case BattleTechResourceType.BehaviorVariableScope:
                    return typeof(BehaviorVariableScope);
                case BattleTechResourceType.SimGameDifficultySettingList:
                    return typeof(SimGameDifficultySettingList);
                // Prefab and Sprite map to the Unity classes, so GetObjectOfType requires exactly
                // GameObject or Sprite as T for them.
                case BattleTechResourceType.Prefab:
                    return typeof(UnityEngine.GameObject);
                case BattleTechResourceType.Sprite:
                    return typeof(UnityEngine.Sprite);
                // CSV maps to CSVReader, yet GetObjectOfType has no CSV case, so a correctly typed
                // request still logs and returns null.
                case BattleTechResourceType.CSV:
                    return typeof(CSVReader);
            }
            // Unhandled!
            ZENVORIA.Logging.Logger.GetLogger("Data.DataManager").LogError("GetType unhandled resource type: " + resourceType);
            // A null result disables the type check in GetObjectOfType instead of failing it.
            return null;
        }

        /// <summary>
        /// Returns the loaded item of kind resourceType as T, or default(T) when it is absent or
        /// the kind has no store here. T must be exactly the type GetType maps the kind to, when it maps one.
        /// </summary>
        public T GetObjectOfType<T>(string identifier, BattleTechResourceType resourceType)
        {
            // Every call pays this lookup. For kinds GetType does not map, such as ColorSwatch or
            // Texture2D, it logs an unhandled error on each call even when the fetch below
            // succeeds.
            System.Type baseType = DataManager.GetType(resourceType);
            System.Type type = typeof(T);
            // The comparison is exact Type equality, so a base class, an interface or object as T
            // is rejected. For example, id x of kind WeaponDef with T = MechDef throws with the
            // message Load for object x of type WeaponDef was requested with Type MechDef. With
            // baseType null no check runs, and a wrong T fails only at the cast at the end.
            if (baseType != null && type != baseType)
            {
                throw new System.Exception(string.Format("Load for object {0} of type {1} was requested with Type {2}", identifier, baseType.Name, type.Name));
            }

            // o starts as default(T) boxed: null for reference types and a boxed zero value for
            // value types, so the final cast still succeeds when nothing is found.
            object o = default(T);
            // Unlike Get, this does not call Exists. Each case repeats its own presence test, so a
            // missing id leaves o at its default, and no manifest lookup is made for Prefab, so no
            // MissingResource exception comes from this method.
            switch (resourceType)
            {
                case BattleTechResourceType.AmmunitionBoxDef:
                    // Testing Exists first means the store's Get is called only for ids the store
                    // reports present; a miss leaves o at its default.
                    if (this.ammoBoxDefs.Exists(identifier))
                    {
                        o = this.ammoBoxDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.AmmunitionDef:
                    if (this.ammoDefs.Exists(identifier))
                    {
                        o = this.ammoDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.JumpJetDef:
                    if (this.jumpJetDefs.Exists(identifier))
                    {
                        o = this.jumpJetDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.HeatSinkDef:
                    if (this.heatSinkDefs.Exists(identifier))
                    {
                        o = this.heatSinkDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.UpgradeDef:
                    if (this.upgradeDefs.Exists(identifier))
                    {
                        o = this.upgradeDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.ChassisDef:
                    if (this.chassisDefs.Exists(identifier))
                    {
                        o = this.chassisDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.MechDef:
                    if (this.mechDefs.Exists(identifier))
                    {
                        o = this.mechDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.BuildingDef:
                    if (this.buildingDefs.Exists(identifier))
                    {
                        o = this.buildingDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.TurretChassisDef:
                    if (this.turretChassisDefs.Exists(identifier))
                    {
                        o = this.turretChassisDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.TurretDef:
                    if (this.turretDefs.Exists(identifier))
                    {
                        o = this.turretDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.VehicleChassisDef:
                    if (this.vehicleChassisDefs.Exists(identifier))
                    {
                        o = this.vehicleChassisDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.VehicleDef:
                    if (this.vehicleDefs.Exists(identifier))
                    {
                        o = this.vehicleDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.WeaponDef:
                    if (this.weaponDefs.Exists(identifier))
                    {
                        o = this.weaponDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.PilotDef:
                    if (this.pilotDefs.Exists(identifier))
                    {
                        o = this.pilotDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.AbilityDef:
                    if (this.abilityDefs.Exists(identifier))
                    {
                        o = this.abilityDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.DesignMaskDef:
                    if (this.designMaskDefs.Exists(identifier))
                    {
                        o = this.designMaskDefs.Get(identifier);
                    }
                    break;
                // Movement and pathing capabilities have stores but no GetType mapping, so any T
                // passes the check above and only the final cast tests it.
                case BattleTechResourceType.MovementCapabilitiesDef:
                    if (this.movementCapDefs.Exists(identifier))
                    {
                        o = this.movementCapDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.PathingCapabilitiesDef:
                    if (this.pathingCapDefs.Exists(identifier))
                    {
                        o = this.pathingCapDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.HardpointDataDef:
                    if (this.hardpointDataDefs.Exists(identifier))
                    {
                        o = this.hardpointDataDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.LanceDef:
                    if (this.lanceDefs.Exists(identifier))
                    {
                        o = this.lanceDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.CastDef:
                    if (this.castDefs.Exists(identifier))
                    {
                        o = this.castDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.GenderedOptionsListDef:
                    if (this.genderedOptionsListDefs.Exists(identifier))
                    {
                        o = this.genderedOptionsListDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.AudioEventDef:
                    if (this.audioEventDefs.Exists(identifier))
                    {
                        o = this.audioEventDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.ConversationContent:
                    if (this.conversationDefs.Exists(identifier))
                    {
                        o = this.conversationDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.DialogBucketDef:
                    if (this.dialogBucketDefs.Exists(identifier))
                    {
                        o = this.dialogBucketDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.LifepathNodeDef:
                    if (this.lifepathNodeDefs.Exists(identifier))
                    {
                        o = this.lifepathNodeDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameStringList:
                    if (this.simGameStringLists.Exists(identifier))
                    {
                        o = this.simGameStringLists.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.ContractOverride:
                    if (this.contractOverrides.Exists(identifier))
                    {
                        o = this.contractOverrides.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.StarSystemDef:
                    if (this.systemDefs.Exists(identifier))
                    {
                        o = this.systemDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.ShopDef:
                    if (this.shops.Exists(identifier))
                    {
                        o = this.shops.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameEventDef:
                    if (this.simGameEventDefs.Exists(identifier))
                    {
                        o = this.simGameEventDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameStatDescDef:
                    if (this.simGameStatDescDefs.Exists(identifier))
                    {
                        o = this.simGameStatDescDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.FactionDef:
                    if (this.factions.Exists(identifier))
                    {
                        o = this.factions.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.HeraldryDef:
                    if (this.heraldries.Exists(identifier))
                    {
                        o = this.heraldries.Get(identifier);
                    }
                    break;
                // ColorSwatch is also unmapped in GetType: T is not checked up front, and each
                // call logs from GetType before this fetch.
                case BattleTechResourceType.ColorSwatch:
                    if (this.colorSwatches.Exists(identifier))
                    {
                        o = this.colorSwatches.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameConversations:
                    if (this.simGameConversations.Exists(identifier))
                    {
                        o = this.simGameConversations.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameSpeakers:
                    if (this.simGameSpeakers.Exists(identifier))
                    {
                        o = this.simGameSpeakers.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.MechLabIncludeDef:
                    if (this.mechLabIncludeDefs.Exists(identifier))
                    {
                        o = this.mechLabIncludeDefs.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.SimGameMilestoneDef:
                    if (this.simGameMilestones.Exists(identifier))
                    {
                        o = this.simGameMilestones.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.PortraitSettings:
                    if (this.portraitSettings.Exists(identifier))
                    {
                        o = this.portraitSettings.Get(identifier);
                    }
                    break;
                case BattleTechResourceType.BaseDescriptionDef:
                    if (this.baseDescriptionDefs.Exists(identifier))
                    {
                        o = this.baseDescriptionDefs.Get(identifier);
                    }
                    break;
                // Asset kinds return the cached object itself, using each cache's own getter after
                // the same null and Contains tests Exists uses.
                case BattleTechResourceType.Texture2D:
                    if (this.TextureManager != null && this.TextureManager.Contains(identifier))
                    {
                        // GetLoadedTexture is called only after Contains has reported the id, so a
                        // miss leaves o at its default instead of reaching the getter.
                        o = this.TextureManager.GetLoadedTexture(identifier);
                    }
                    break;
                case BattleTechResourceType.Sprite:
                    if (this.SpriteCache != null && this.SpriteCache.Contains(identifier))
                    {
                        o = this.SpriteCache.GetSprite(identifier);
                    }
                    break;
                // SVGAsset has no GetType mapping, so T is checked only by the final cast.
                case BattleTechResourceType.SVGAsset:
                    if (this.SVGCache != null && this.SVGCache.Contains(identifier))
                    {
                        o = this.SVGCache.GetAsset(identifier);
                    }
                    break;
                // Prefabs come only from the object pool, looked up by the raw identifier; a
                // Resources-folder prefab that Exists would report present yields default(T) here
                // until it has been pooled.
                case BattleTechResourceType.Prefab:
                    if (this.GameObjectPool.IsPrefabInPool(identifier))
                    {
                        o = this.GameObjectPool.GetPooledPrefab(identifier);
                    }
                    break;
                case BattleTechResourceType.AssetBundle:
                    // This kind has no fetch path; it logs and returns default(T). GetType also
                    // has no mapping for it, so each call logs twice.
                    logger.LogError("Assetbundles cannot be directly loaded");
                    break;
                // Constants, CSV, UIModulePrefabs and any kind without a case land here, log, and
                // return default(T). For CombatGameConstants, AudioConstants,
                // MechStatisticsConstants, BehaviorVariableScope and CSV the type check above has
                // already passed, because GetType maps them; UIModulePrefabs logs twice.
                default:
                    logger.LogError("GetObjectOfType unhandled resource type: " + resourceType);
                    break;
            }
            // This is an unboxing for value types and a reference cast otherwise. It throws
            // InvalidCastException when the fetched object is not a T, which for kinds GetType
            // does not map is the only check T gets.
            return (T)o;
        }
    }
}
