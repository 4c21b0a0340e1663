/*
 * Defines the DataManager's nested load requests for definition data, constant files and visual
 * assets, each a ResourceLoadRequest<T> for one resource type. Load calls base.Load and proceeds
 * only while the state is Unstarted or RequestedAsync, then marks the request Processing so a
 * repeated call does no second fetch. The fetch comes from the ISaveable cache, a file read
 * through dataLoader, an asset bundle, Unity Resources or disk, and its callback builds the
 * resource. Parsed definitions go to TryLoadDependencies, while other requests call OnLoaded
 * directly, which stores the result in a DataManager collection or cache and reports completion.
 * AlreadyLoaded and GetResource read that same store, so a later request for the same id returns
 * the shared instance rather than its own copy.
 */
using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.Portraits;
using Google.Protobuf;
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Data;
using ZENVORIA.Logging;
using ZENVORIA.Pooling;
using ZENVORIA.Scripting.Attributes;
using SVGImporter;
using System;
using System.Data.Common;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace BattleTech.Data
{
    public partial class DataManager
    {
        private partial class PathingCapabilitiesDefLoadRequest : ResourceLoadRequest<PathingCapabilitiesDef>
        {
            /// <summary>
            /// Prefers the copy already held in PathingCapabilitiesDefs; the request's own field is
            /// returned only when nothing is stored under resourceId, which can be null before
            /// loading finishes.
            /// </summary>
            public override PathingCapabilitiesDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.PathingCapabilitiesDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a MovementCapabilitiesDef from the ISaveable cache when possible and from its JSON
        /// file otherwise, then stores it and writes the parsed result back to the cache when
        /// caching is on.
        /// </summary>
        private class MovementCapabilitiesDefLoadRequest : ResourceLoadRequest<MovementCapabilitiesDef>
        {
            /// <summary>
            /// Load weight 10 matches the other definition and sprite requests; prefabs default to
            /// 1000.
            /// </summary>
            public MovementCapabilitiesDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.MovementCapabilitiesDef, resourceId, 10, prewarm)
            {
            }

            /// <summary>
            /// Callback for the raw file read. A null or an empty string both throw
            /// ArgumentNullException, so an empty file fails the load instead of producing a blank
            /// def.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new MovementCapabilitiesDef();
                resource.FromJSON(json);
                // The parsed def goes through TryLoadDependencies rather than straight to
                // OnLoaded, so anything it declares as a dependency is requested before the def is
                // reported.
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                // Any other state (already Processing, finished or failed) leaves the request
                // untouched, which keeps a second Load call from starting a second read.
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // A non-null cached copy skips the file read and JSON parsing; a null result
                    // falls through to loading the manifest entry's file path.
                    resource = dataManager.LoadCachedISaveable<MovementCapabilitiesDef>(manifestEntry);
                    if (resource != null)
                    {
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                // The def is stored first so that AlreadyLoaded and GetResource see it before
                // completion is announced.
                dataManager.StoreMovementDef(resource);

                if (dataManager.IsCachingEnabled)
                {
                    // The manifest entry is looked up again by the def's own Description.Id
                    // instead of reusing manifestEntry, so the cache key follows the id parsed
                    // from the JSON.
                    VersionManifestEntry entry = dataManager.ResourceLocator.EntryByID(this.resource.Description.Id, BattleTechResourceType.MovementCapabilitiesDef);
                    dataManager.CacheISaveable<MovementCapabilitiesDef>(entry, this.resource);
                }

                // Completion is raised even when caching is off; caching only adds the write-back
                // step.
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // True once any request has stored a def under this id, not only this request.
                    return dataManager.MovementCapabilitiesDefs.Exists(resourceId);
                }
            }

            public override MovementCapabilitiesDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.MovementCapabilitiesDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Same cache-then-file flow as the movement request, for HardpointDataDef; the stored and
        /// cached key comes from the def's ID property rather than a Description.
        /// </summary>
        private class HardpointDataDefLoadRequest : ResourceLoadRequest<HardpointDataDef>
        {
            public HardpointDataDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.HardpointDataDef, resourceId, 10, prewarm)
            {
            }

            /// <summary>
            /// Null or empty JSON throws before any def is created.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new HardpointDataDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // A cached ISaveable replaces both the file read and the parse when present.
                    resource = dataManager.LoadCachedISaveable<HardpointDataDef>(manifestEntry);
                    if (resource != null)
                    {
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreHardpointDataDef(resource);

                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is resolved through the def's ID, so a def whose ID differs
                    // from resourceId is cached under its own id.
                    VersionManifestEntry entry = dataManager.ResourceLocator.EntryByID(this.resource.ID, BattleTechResourceType.HardpointDataDef);
                    dataManager.CacheISaveable<HardpointDataDef>(entry, this.resource);
                }

                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Reads the shared HardpointDataDefs store, so duplicates of the same id
                    // resolve to one def.
                    return dataManager.HardpointDataDefs.Exists(resourceId);
                }
            }

            public override HardpointDataDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.HardpointDataDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Fetches the combat constants file as raw text; no parsing or storing happens here, and
        /// the JSON string is the resource handed back.
        /// </summary>
        private class CombatGameConstantsLoadRequest : ResourceLoadRequest<string>
        {
            /// <summary>
            /// Holds the text from the last completed read; stays null until OnLoadedWithJSON runs.
            /// </summary>
            private string json;

            public CombatGameConstantsLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.CombatGameConstants, resourceId, 10, prewarm)
            {
            }

            /// <summary>
            /// With no dependencies to resolve, the text is saved and OnLoaded is called directly
            /// from the read callback.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // Constants have no cache lookup, so every started request reads the file.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Always false: nothing is kept in a shared store, so each request performs
                    // its own read and GetResource must come from this request's field.
                    return false;
                }
            }

            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Same raw-text flow as the combat constants request, for the audio constants file.
        /// </summary>
        private class AudioConstantsDefLoadRequest : ResourceLoadRequest<string>
        {
            private string json;

            public AudioConstantsDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.AudioConstants, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException, leaving json unset.
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Never treated as loaded, so the file is read again for every new request.
                    return false;
                }
            }

            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Reads the mech statistics constants file and returns its text unparsed.
        /// </summary>
        private class MechStatisticsConstantsDefLoadRequest : ResourceLoadRequest<string>
        {
            private string json;

            public MechStatisticsConstantsDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.MechStatisticsConstants, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                // Stored before OnLoaded so GetResource already has the text when completion is
                // announced.
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return false;
                }
            }

            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Reads the sim game constants file as raw JSON text for the caller to parse.
        /// </summary>
        private class SimGameConstantsLoadRequest : ResourceLoadRequest<string>
        {
            private string json;

            public SimGameConstantsLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.SimGameConstants, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    // Marked Processing before the read so a re-entrant Load during the read does
                    // nothing.
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return false;
                }
            }

            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Reads the application constants file and exposes its contents as a string.
        /// </summary>
        private class ApplicationConstantsLoadRequest : ResourceLoadRequest<string>
        {
            private string json;

            public ApplicationConstantsLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.ApplicationConstants, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns null until the read callback has stored the text.
            /// </summary>
            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Reads a behavior variable scope file as raw JSON; storing and parsing are left to
        /// whoever takes the resource.
        /// </summary>
        private class BehaviorVariableScopeLoadRequest : ResourceLoadRequest<string>
        {
            private string json;

            public BehaviorVariableScopeLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.BehaviorVariableScope, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                this.json = json;
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Constant false keeps this request from ever resolving through a shared
                    // store.
                    return false;
                }
            }

            public override string GetResource()
            {
                return json;
            }
        }

        /// <summary>
        /// Loads a prefab GameObject, registers it with the GameObjectPool and prewarms pooled
        /// instances before reporting completion.
        /// </summary>
        private class PrefabLoadRequest : ResourceLoadRequest<GameObject>
        {
            /// <summary>
            /// Default constructor fixes the type to Prefab and uses load weight 1000, a hundred
            /// times the 10 used by the data requests here.
            /// </summary>
            public PrefabLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) 
                : base(dataManager, BattleTechResourceType.Prefab, resourceId, 1000, prewarm)
            {
            }

            /// <summary>
            /// Lets a caller pick another resource type and load weight while keeping the prefab
            /// loading and pooling steps.
            /// </summary>
            public PrefabLoadRequest(DataManager dataManager, string resourceId, BattleTechResourceType resourceType, uint loadWeight, PrewarmRequest prewarm) 
                : base(dataManager, resourceType, resourceId, loadWeight, prewarm)
            {
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // Bundled entries load asynchronously through the AssetBundleManager, asking
                    // for a Prefab-type asset by resourceId.
                    if (manifestEntry.IsAssetBundled)
                    {
                        dataManager.AssetBundleManager.RequestAsset<GameObject>(BattleTechResourceType.Prefab, resourceId, AssetLoaded);
                    }
                    else
                    {
                        // Non-bundled prefabs are found by resourceId and this request's
                        // resourceType, then loaded synchronously from Resources, so AssetLoaded
                        // runs before Load returns.
                        VersionManifestEntry entry = dataManager.ResourceLocator.EntryByID(resourceId, resourceType);
                        // The cast throws InvalidCastException if the loaded object is not a
                        // GameObject; a missing asset passes through as null.
                        GameObject bundledPrefab = (GameObject)Resources.Load(entry.ResourcesLoadPath);
                        AssetLoaded(bundledPrefab);
                    }
                }
            }

            private void AssetLoaded(GameObject resource)
            {
                // Shared landing point for both load paths, keeping the bundled and Resources
                // cases on one completion route.
                this.resource = resource;
                OnLoaded();
            }

            public override void OnLoaded()
            {
                // The prefab is added to the pool before instances are requested, since the pool
                // list works from the prefab registered under resourceId.
                dataManager.GameObjectPool.AddPrefabToPool(resourceId, resource);
                // Instance count: no prewarm request gives 1, a CacheCount of 5 gives 5, and a
                // CacheCount of 0 or below falls back to 1, so at least one instance is always
                // asked for.
                int numToPrewarm = (Prewarm == null) ? 1 : (Prewarm.CacheCount > 0 ? Prewarm.CacheCount : 1);
                // Completion and failure are reported by the pool through these callbacks, not
                // directly here, so the request finishes only after its instances are created.
                dataManager.AddToPoolList(resourceId, numToPrewarm, NotifyLoadComplete, NotifyLoadFailed);
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // A prefab counts as loaded once it is registered with the pool, whichever
                    // request added it.
                    return dataManager.GameObjectPool.IsPrefabInPool(resourceId);
                }
            }

            public override GameObject GetResource()
            {
                if (AlreadyLoaded)
                {
                    // Returns the pool's registered prefab rather than an instance.
                    return dataManager.GameObjectPool.GetPooledPrefab(resourceId) as GameObject;
                }
                return resource;
            }
        }

        /// <summary>
        /// Builds a Sprite for an id, preferring a Texture2D with the same id, then an asset
        /// bundle, then Resources, then a file on disk, and stores it in the SpriteCache.
        /// </summary>
        private class SpriteLoadRequest : ResourceLoadRequest<Sprite>
        {
            public SpriteLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.Sprite, resourceId, 10, prewarm)
            {
                // An id under the UnlockedAssets Resources path that Unlocks does not allow fails
                // at construction; the Failed state then makes Load's state check skip any fetch
                // while it remains Failed.
                if (manifestEntry != null && manifestEntry.IsResourcesAsset && manifestEntry.ResourcesLoadPath.StartsWith("UnlockedAssets") &&
                    !this.dataManager.Unlocks.IsAllowedTextureId(resourceId)) 
                {
                    State = DataManager.DataManagerLoadRequest.RequestState.Failed;
                    // Failure is reported immediately, before Load is ever called.
                    NotifyLoadFailed();
                }
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // A Texture2D manifest entry with the same id takes precedence over the
                    // sprite's own entry, so the sprite is built from that texture.
                    VersionManifestEntry textureManifestEntry = dataManager.ResourceLocator.EntryByID(resourceId, BattleTechResourceType.Texture2D);
                    if (textureManifestEntry != null)
                    {
                        // A texture already held by the TextureManager is wrapped at once, with no
                        // extra request or message.
                        if (dataManager.TextureManager.Contains(resourceId))
                        {
                            ResourcesTextureLoaded(dataManager.TextureManager.GetLoadedTexture(resourceId));
                        }
                        else
                        {
                            // Listens for request-complete messages and returns true only for a
                            // Texture2D message carrying this resourceId; other ids or resource
                            // types return false and are ignored.
                            dataManager.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, (message) => {
                                DataManagerRequestCompleteMessage<Texture2D> textureLoadedMessage = message as DataManagerRequestCompleteMessage<Texture2D>;
                                if (textureLoadedMessage != null && textureLoadedMessage.ResourceId == resourceId)
                                {
                                    ResourcesTextureLoaded(textureLoadedMessage.Resource);
                                    return true;
                                }
                                return false;
                            });
                            // Subscribing first means a completion message sent while
                            // RequestResource runs still reaches the handler above.
                            dataManager.RequestResource(BattleTechResourceType.Texture2D, resourceId, null);
                        }
                    }
                    else if (manifestEntry.IsAssetBundled)
                    {
                        // With no texture entry, a bundled sprite is requested directly as a
                        // Sprite asset.
                        dataManager.AssetBundleManager.RequestAsset<Sprite>(BattleTechResourceType.Sprite, resourceId, AssetLoaded);
                    }
                    else if (manifestEntry.IsResourcesAsset)
                    {
                        // Resources sprites load as a Texture2D and are wrapped into a sprite by
                        // ResourcesTextureLoaded.
                        dataManager.RequestResourcesLoad<Texture2D>(manifestEntry.ResourcesLoadPath, ResourcesTextureLoaded);
                    }
                    else
                    {
                        // Remaining entries are read from disk synchronously; SpriteFromDisk
                        // returns null on any failure.
                        AssetLoaded(SpriteFromDisk(manifestEntry.FilePath));
                    }
                }
            }

            /// <summary>
            /// Wraps the whole texture with a centered pivot at 100 pixels per unit; a 256 by 128
            /// texture gives rect 0,0,256,128 and a sprite 2.56 by 1.28 units in size.
            /// </summary>
            private void ResourcesTextureLoaded(Texture2D texture)
            {
                AssetLoaded(Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100));
            }

            private void AssetLoaded(Sprite resource)
            {
                this.resource = resource;
                OnLoaded();
            }

            public override void OnLoaded()
            {
                // Cached under resourceId so AlreadyLoaded and GetResource pick it up for later
                // requests.
                dataManager.SpriteCache.AddSprite(resourceId, resource);
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // True once any sprite is cached under this id.
                    return dataManager.SpriteCache.Contains(resourceId);
                }
            }

            public override Sprite GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.SpriteCache.GetSprite(resourceId);
                }
                return resource;
            }

            /// <summary>
            /// Reads an image file and turns it into a sprite. A missing file, an unknown format, a
            /// failed decode or any exception each produce null rather than a thrown error.
            /// </summary>
            private Sprite SpriteFromDisk(string assetPath)
            {
                if (File.Exists(assetPath))
                {
                    try
                    {
                        // Format is detected from the file's bytes, not its extension.
                        byte[] imageData = File.ReadAllBytes(assetPath);
                        Texture2D texture;

                        // Create a texture. Texture size does not matter, since
                        // LoadImage will replace with with incoming image size.
                        if (TextureManager.IsDDS(imageData))
                        {
                            // DDS data is handed to the TextureManager's DXT loader instead of
                            // LoadImage.
                            texture = TextureManager.LoadTextureDXT(imageData);
                        }
                        else if (TextureManager.IsPNG(imageData) || TextureManager.IsJPG(imageData))
                        {
                            texture = new Texture2D(2, 2, TextureFormat.DXT5, false);

                            // A false return from LoadImage means the bytes could not be decoded,
                            // and null is returned.
                            if(!texture.LoadImage(imageData))
                            {
                                return null;
                            }
                        }
                        else
                        {
                            // Anything that is not DDS, PNG or JPG is logged as a warning and
                            // skipped.
                            logger.LogWarning(string.Format("Unable to load unknown file type from disk (not DDS, PNG, or JPG) at: {0}", assetPath));
                            return null;
                        }

                        return Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100);
                    }
                    catch (Exception e)
                    {
                        // Only the exception message is logged along with the path.
                        logger.LogError(string.Format("Unable to load image at: {0}\nExceptionMessage:\n{1}", assetPath, e.Message));
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Loads an SVGAsset from an asset bundle or Resources and stores it in the SVGCache.
        /// </summary>
        private class SVGAssetLoadRequest : ResourceLoadRequest<SVGAsset>
        {
            public SVGAssetLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.SVGAsset, resourceId, 10, prewarm)
            {
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // These are the only two sources; any other kind of manifest entry throws
                    // NotImplementedException from Load.
                    if (manifestEntry.IsAssetBundled)
                    {
                        dataManager.AssetBundleManager.RequestAsset<SVGAsset>(BattleTechResourceType.SVGAsset, resourceId, AssetLoaded);
                    }
                    else if (manifestEntry.IsResourcesAsset)
                    {
                        // The Resources path loads the asset directly as an SVGAsset, with the
                        // same callback as the bundled path.
                        dataManager.RequestResourcesLoad<SVGAsset>(manifestEntry.ResourcesLoadPath, AssetLoaded);
                    }
                    else
                    {
                        throw new NotImplementedException("SVGs can only be AssetBundled or Resources type files");
                    }
                }
            }

            private void AssetLoaded(SVGAsset resource)
            {
                this.resource = resource;
                OnLoaded();
            }

            public override void OnLoaded()
            {
                // Cached by resourceId before completion so later requests find it through
                // AlreadyLoaded.
                dataManager.SVGCache.AddSVGAsset(resourceId, resource);
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return dataManager.SVGCache.Contains(resourceId);
                }
            }

            public override SVGAsset GetResource()
            {
                if (AlreadyLoaded)
                {
                    // The cached asset wins over this request's own field.
                    return dataManager.SVGCache.GetAsset(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a Texture2D from an asset bundle, Resources or the TextureManager, with the same
        /// UnlockedAssets check as sprites.
        /// </summary>
        private class Texture2DLoadRequest : ResourceLoadRequest<Texture2D>
        {
            public Texture2DLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.Texture2D, resourceId, 10, prewarm)
            {
                // Disallowed UnlockedAssets textures fail during construction, so while the state
                // stays Failed Load starts no fetch.
                if (manifestEntry != null && manifestEntry.IsResourcesAsset && manifestEntry.ResourcesLoadPath.StartsWith("UnlockedAssets") && !dataManager.Unlocks.IsAllowedTextureId(resourceId))
                {
                    State = DataManager.DataManagerLoadRequest.RequestState.Failed;
                    NotifyLoadFailed();
                }
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    if (manifestEntry.IsAssetBundled)
                    {
                        dataManager.AssetBundleManager.RequestAsset<Texture2D>(BattleTechResourceType.Texture2D, resourceId, AssetLoaded);
                    }
                    else if (manifestEntry.IsResourcesAsset)
                    {
                        dataManager.RequestResourcesLoad<Texture2D>(manifestEntry.ResourcesLoadPath, AssetLoaded);
                    }
                    else
                    {
                        // Other entries are loaded by the TextureManager itself, which takes both
                        // a success callback and a failure callback.
                        dataManager.TextureManager.RequestTexture(resourceId, AssetLoaded, LoadFailed);
                    }
                }
            }

            private void AssetLoaded(Texture2D resource)
            {
                this.resource = resource;
                OnLoaded();
            }

            /// <summary>
            /// The error text is not used; only the failure is reported.
            /// </summary>
            private void LoadFailed(string error)
            {
                NotifyLoadFailed();
            }

            public override void OnLoaded()
            {
                // Only bundled and Resources textures are inserted here; a texture fetched through
                // TextureManager.RequestTexture is not inserted again.
                if (manifestEntry.IsAssetBundled || manifestEntry.IsResourcesAsset)
                {
                    dataManager.TextureManager.InsertTexture(resourceId, resource);
                }
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks the TextureManager, the same store SpriteLoadRequest consults before
                    // building a sprite from a texture.
                    return dataManager.TextureManager.Contains(resourceId);
                }
            }

            public override Texture2D GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.TextureManager.GetLoadedTexture(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads PortraitSettings from a JSON file, resolves dependencies and stores them under the
        /// DataManager's portrait settings.
        /// </summary>
        private class PortraitSettingsLoadRequest : ResourceLoadRequest<PortraitSettings>
        {
            private Texture2D texture;

            public PortraitSettingsLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.PortraitSettings, resourceId, 10, prewarm)
            {

            }

            /// <summary>
            /// Null or empty JSON throws; otherwise a fresh PortraitSettings is parsed and sent
            /// through TryLoadDependencies.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new PortraitSettings();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // Portrait settings have no ISaveable cache step, so every started request
                    // reads the file.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // Stored before completion so AlreadyLoaded sees it.
                dataManager.StorePortraitSettings(resource);
                NotifyLoadComplete();
            }

            private void AssetLoaded(PortraitSettings resource)
            {
                this.resource = resource;
                OnLoaded();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // True once portrait settings exist for this id in the shared store.
                    return dataManager.portraitSettings.Exists(resourceId);
                }
            }

            public override PortraitSettings GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.portraitSettings.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a SimGameEventDef through the same cache-then-file flow as the movement and
        /// hardpoint requests.
        /// </summary>
        private class SimGameEventDefLoadRequest : ResourceLoadRequest<SimGameEventDef>
        {
            public SimGameEventDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.SimGameEventDef, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new SimGameEventDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // A cached copy avoids reading and parsing the event's JSON file.
                    resource = dataManager.LoadCachedISaveable<SimGameEventDef>(manifestEntry);
                    if (resource != null)
                    {
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreSimGameEventDef(resource);

                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is found through the event's Description.Id, the id parsed
                    // from its data.
                    VersionManifestEntry entry = dataManager.ResourceLocator.EntryByID(this.resource.Description.Id, BattleTechResourceType.SimGameEventDef);
                    dataManager.CacheISaveable<SimGameEventDef>(entry, this.resource);
                }

                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return dataManager.SimGameEventDefs.Exists(resourceId);
                }
            }

            public override SimGameEventDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.SimGameEventDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a SimGameStatDescDef from JSON and stores it, without consulting or writing the
        /// ISaveable cache.
        /// </summary>
        private class SimGameStatDescDefLoadRequest : ResourceLoadRequest<SimGameStatDescDef>
        {
            public SimGameStatDescDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.SimGameStatDescDef, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                // A new def is parsed from each read; dependencies are resolved before it is
                // stored.
                resource = new SimGameStatDescDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // Stored into SimGameStatDescDefs, which AlreadyLoaded and GetResource read.
                dataManager.StoreSimGameStatDescDef(resource);
                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return dataManager.SimGameStatDescDefs.Exists(resourceId);
                }
            }

            public override SimGameStatDescDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.SimGameStatDescDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a LifepathNodeDef through the cache-then-file flow, writing it back to the cache
        /// when caching is on.
        /// </summary>
        private class LifepathNodeDefLoadRequest : ResourceLoadRequest<LifepathNodeDef>
        {
            public LifepathNodeDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.LifepathNodeDef, resourceId, 10, prewarm)
            {
            }

            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new LifepathNodeDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // A cached node skips the file read; a null result falls back to the manifest
                    // entry's file.
                    resource = dataManager.LoadCachedISaveable<LifepathNodeDef>(manifestEntry);
                    if (resource != null)
                    {
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreLifepathNode(resource);

                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is resolved with the node's Description.Id and the
                    // LifepathNodeDef type.
                    VersionManifestEntry entry = dataManager.ResourceLocator.EntryByID(this.resource.Description.Id, BattleTechResourceType.LifepathNodeDef);
                    dataManager.CacheISaveable<LifepathNodeDef>(entry, this.resource);
                }

                NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return dataManager.LifepathNodeDefs.Exists(resourceId);
                }
            }

            public override LifepathNodeDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.lifepathNodeDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads a SimGameStringList from plain file contents and stores it, with no JSON parsing
        /// or dependency step.
        /// </summary>
        private class SimGameStringListLoadRequest : ResourceLoadRequest<SimGameStringList>
        {
            public SimGameStringListLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.SimGameStringList, resourceId, 10, prewarm)
            {
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    return dataManager.simGameStringLists.Exists(resourceId);
                }
            }

            public override SimGameStringList GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.simGameStringLists.Get(resourceId);
                }
                return resource;
            }

            /// <summary>
            /// Unlike the JSON callbacks, empty contents are not rejected; the list's ID is set
            /// from resourceId before its contents are loaded, so the id comes from the request
            /// rather than the file.
            /// </summary>
            public void OnLoadedWithString(string contents)
            {
                resource = new SimGameStringList();
                resource.ID = resourceId;
                resource.Load(contents);
                OnLoaded();
            }

            public override void Load()
            {
                base.Load();
                if (State == DataManagerLoadRequest.RequestState.Unstarted || State == DataManagerLoadRequest.RequestState.RequestedAsync)
                {
                    State = DataManagerLoadRequest.RequestState.Processing;
                    // The read hands back the file's text, which OnLoadedWithString turns into the
                    // list.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithString);
                }
            }

            public override void OnLoaded()
            {
                // Stored before completion so later requests resolve through simGameStringLists.
                dataManager.StoreSimGameStringList(resource);
                NotifyLoadComplete();
            }
        }

        private partial class ContractOverrideLoadRequest : ResourceLoadRequest<ContractOverride>
        {
            /// <summary>
            /// Contract overrides use the standard data weight of 10.
            /// </summary>
            public ContractOverrideLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.ContractOverride, resourceId, 10, prewarm)
            {
            }

            /// <summary>
            /// Null or empty JSON throws ArgumentNullException; otherwise the override is parsed,
            /// then given the request's id.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json))
                {
                    throw new ArgumentNullException("json");
                }
                resource = new ContractOverride();
                resource.FromJSON(json);
                // AssignID runs after FromJSON, so resourceId is the last id applied to the
                // override before dependencies load.
                resource.AssignID(resourceId);
                TryLoadDependencies(resource as ILoadDependencies);
            }
        }
    }
}
