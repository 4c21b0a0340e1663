/*
 * Loads game definition records for the data manager, one nested request class per def type, all
 * following the same steps. Load runs the base step and, only when the request is Unstarted or
 * RequestedAsync, switches it to Processing. It then either takes a copy from the manager's cache
 * or has dataLoader read the manifest entry's file. The file text goes to OnLoadedWithJSON, which
 * builds a fresh def with FromJSON and calls TryLoadDependencies. OnLoaded puts the def into the
 * manager's store for its type, caches it too if the type uses the cache and caching is enabled,
 * and then signals completion. AlreadyLoaded and GetResource look up resourceId in that same
 * store, so requests for one id end up sharing the stored instance.
 */
namespace BattleTech.Data
{
    using BattleTech;
    using ZENVORIA.Data;
    using ZENVORIA.Logging;
    using ZENVORIA.Pooling;
    using ZENVORIA.Scripting.Attributes;
    using System;
    using UnityEngine;

    public partial class DataManager
    {
        private partial class UpgradeDefLoadRequest : ResourceLoadRequest<UpgradeDef>
        {
            /// <summary>
            /// Hands the upgrade def to the manager's store before signalling completion, so the
            /// store already holds it by the time completion is reported. This request writes
            /// nothing to the cache.
            /// </summary>
            public override void OnLoaded()
            {
                dataManager.StoreUpgradeDef(resource);
                base.NotifyLoadComplete();
            }

            /// <summary>
            /// True once the manager's UpgradeDefs store has an entry under resourceId, checked
            /// through its IDataItemStore&lt;string&gt; view. GetResource uses this to pick where
            /// its answer comes from.
            /// </summary>
            public override bool AlreadyLoaded
            {
                get
                {
                    return ((IDataItemStore<string>)dataManager.UpgradeDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored instance when one exists for resourceId, so a request whose id is
            /// already in the store yields the shared copy rather than its own. Otherwise it
            /// returns the def held in this request's resource field.
            /// </summary>
            public override UpgradeDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.UpgradeDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Chassis defs are always read from their file. Load never asks LoadCachedISaveable for a
        /// copy, and OnLoaded never calls CacheISaveable.
        /// </summary>
        private class ChassisDefLoadRequest : ResourceLoadRequest<ChassisDef>
        {
            /// <summary>
            /// Fixes the resource type as ChassisDef and passes the manager, the id, the constant
            /// 10u and the prewarm request on to the base unchanged.
            /// </summary>
            public ChassisDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.ChassisDef, resourceId, 10u, prewarm) { }

            /// <summary>
            /// Callback given to dataLoader.LoadResource with the file's text. Both null and an
            /// empty string throw ArgumentNullException before a def is built, so resource is not
            /// replaced by a blank def.
            /// </summary>
            public void OnLoadedWithJSON(string json)
            {
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new ChassisDef();
                resource.FromJSON(json);
                // Runs after FromJSON, so the def handed to the dependency step is already filled
                // from the file.
                TryLoadDependencies(resource);
            }

            /// <summary>
            /// The base step runs first. The file read starts only from Unstarted or
            /// RequestedAsync; from any other state this call does nothing further.
            /// </summary>
            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    // Setting Processing before the read stops a second Load from starting another
                    // read. For example, Load from Unstarted sets Processing and calls
                    // LoadResource; a repeat Load then sees Processing and skips the branch.
                    State = RequestState.Processing;
                    // The path comes from this request's manifest entry, and the loaded text
                    // arrives at OnLoadedWithJSON.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // The store receives the def before completion is signalled.
                dataManager.StoreChassisDef(resource);
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks the ChassisDefs store for resourceId through its
                    // IDataItemStore<string> view.
                    return ((IDataItemStore<string>)dataManager.ChassisDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the store's copy once resourceId is present there, and otherwise the def
            /// this request parsed itself.
            /// </summary>
            public override ChassisDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.ChassisDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Vehicle chassis request that checks the manager's cache before reading the file, and
        /// writes the def back to the cache after storing it when caching is enabled.
        /// </summary>
        private class VehicleChassisDefLoadRequest : ResourceLoadRequest<VehicleChassisDef>
        {
            public VehicleChassisDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.VehicleChassisDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // An empty string throws ArgumentNullException as well, not only null.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new VehicleChassisDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A non-null result is used as the def as it is, so a cache hit parses no
                    // JSON. A null result falls through to the file read below.
                    resource = dataManager.LoadCachedISaveable<VehicleChassisDef>(manifestEntry);
                    if (resource != null)
                    {
                        // On a cache hit the dependency step runs here, because this branch never
                        // calls LoadResource and so OnLoadedWithJSON is not called.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        // Reached only when the cache returned null. The def is then built later
                        // in OnLoadedWithJSON.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                // The def is stored first, then cached when enabled, and completion is signalled
                // last.
                dataManager.StoreVehicleChassisDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is found with ResourceLocator.EntryByID from the def's own
                    // Description.Id, not from resourceId. A def whose id differs from the one
                    // requested is therefore cached under its own id.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.VehicleChassisDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // True when VehicleChassisDefs already holds resourceId.
                    return ((IDataItemStore<string>)dataManager.VehicleChassisDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Prefers the stored instance once it exists, so every request for this id then
            /// returns the same object.
            /// </summary>
            public override VehicleChassisDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.VehicleChassisDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Public mech def request that uses the cache first: it takes the cached copy if there is
        /// one and reads the file if not, with dependencies requested in both cases.
        /// </summary>
        public class MechDefLoadRequest : ResourceLoadRequest<MechDef>
        {
            public MechDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.MechDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Rejects both null and empty text with ArgumentNullException, so no half-built
                // MechDef is assigned.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new MechDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                // Only Unstarted and RequestedAsync start work. A request already in Processing
                // returns here after base.Load.
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // On a hit the cached MechDef becomes resource directly. On a miss resource is
                    // null until OnLoadedWithJSON assigns it.
                    resource = dataManager.LoadCachedISaveable<MechDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of a cached def are requested at once, because
                        // OnLoadedWithJSON is not called on this path.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        // File read for a cache miss; its text comes back through
                        // OnLoadedWithJSON.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreMechDef(resource);
                // Caching happens only while IsCachingEnabled is true. With caching off, a later
                // Load of the same entry misses the cache unless an earlier run stored it.
                if (dataManager.IsCachingEnabled)
                {
                    // The key comes from resource.Description.Id, looked up with the MechDef
                    // resource type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.MechDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks MechDefs for resourceId through its IDataItemStore<string> view.
                    return ((IDataItemStore<string>)dataManager.MechDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored MechDef when resourceId is present, and otherwise this request's
            /// own resource.
            /// </summary>
            public override MechDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.MechDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Lance defs are read only from their file. This request neither reads nor writes the
        /// cache.
        /// </summary>
        private class LanceDefLoadRequest : ResourceLoadRequest<LanceDef>
        {
            public LanceDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.LanceDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // An empty string throws ArgumentNullException just as null does.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new LanceDef();
                resource.FromJSON(json);
                // The as cast gives null when the def does not implement ILoadDependencies, and
                // that null is then what TryLoadDependencies receives.
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                // Only Unstarted and RequestedAsync lead to a file read.
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // The text is passed to OnLoadedWithJSON for parsing.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // The store gets the def before completion is signalled.
                dataManager.StoreLanceDef(resource);
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks LanceDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.LanceDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Uses the stored instance once present, and otherwise the def this request parsed.
            /// </summary>
            public override LanceDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.LanceDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Cast def request with a cache-first load. Unlike most requests here, it reaches the
        /// store through the manager's castDefs field.
        /// </summary>
        private class CastDefLoadRequest : ResourceLoadRequest<CastDef>
        {
            public CastDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.CastDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException before a CastDef is created.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new CastDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A non-null cached CastDef skips both the file read and JSON parsing.
                    resource = dataManager.LoadCachedISaveable<CastDef>(manifestEntry);
                    if (resource != null)
                    {
                        // The same as cast as in OnLoadedWithJSON, so a cached def is handled
                        // exactly like a parsed one.
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        // Only on a cache miss.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreCastDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is found from the def's id field rather than a
                    // Description.Id, under the CastDef resource type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.id, BattleTechResourceType.CastDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Calls Exists on the castDefs field directly, with no interface cast.
                    return dataManager.castDefs.Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns castDefs' entry for resourceId once present, and otherwise the def held by
            /// this request.
            /// </summary>
            public override CastDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.castDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Gendered options list defs use the cache-first load. Their id for the cache key is read
        /// from the def's ID field.
        /// </summary>
        private class GenderedOptionsListDefLoadRequest : ResourceLoadRequest<GenderedOptionsListDef>
        {
            public GenderedOptionsListDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.GenderedOptionsListDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Empty text is rejected the same way as null, with ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new GenderedOptionsListDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A hit hands back a ready def; null means the file has to be read.
                    resource = dataManager.LoadCachedISaveable<GenderedOptionsListDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of a cached list are requested here, because
                        // OnLoadedWithJSON does not run on this path.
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
                // The def is stored before the optional caching and before completion.
                dataManager.StoreGenderedOptionsListDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The manifest entry for the cache is found by resource.ID with the
                    // GenderedOptionsListDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.ID, BattleTechResourceType.GenderedOptionsListDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks the manager's genderedOptionsListDefs field directly.
                    return dataManager.genderedOptionsListDefs.Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored list once it exists, and otherwise this request's resource.
            /// </summary>
            public override GenderedOptionsListDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.genderedOptionsListDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Audio event defs are loaded cache-first, and the def's id field supplies the cache key.
        /// </summary>
        private class AudioEventDefLoadRequest : ResourceLoadRequest<AudioEventDef>
        {
            public AudioEventDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.AudioEventDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new AudioEventDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // The cache is tried before the file; a non-null result ends the lookup.
                    resource = dataManager.LoadCachedISaveable<AudioEventDef>(manifestEntry);
                    if (resource != null)
                    {
                        // On a cache hit this is the only place dependencies are requested.
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        // File fallback for a cache miss.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreAudioEventDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Keyed by resource.id under the AudioEventDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.id, BattleTechResourceType.AudioEventDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Calls Exists on the audioEventDefs field with no interface cast.
                    return dataManager.audioEventDefs.Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored audio event once present, and otherwise this request's def.
            /// </summary>
            public override AudioEventDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.audioEventDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Loads ConversationContent under the ConversationContent resource type. The request,
        /// store and Store method carry ConversationDef in their names, but the def type is
        /// ConversationContent throughout.
        /// </summary>
        private class ConversationDefLoadRequest : ResourceLoadRequest<ConversationContent>
        {
            public ConversationDefLoadRequest(
                DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager,
                BattleTechResourceType.ConversationContent, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Empty text is rejected as well as null.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new ConversationContent();
                resource.FromJSON(json);
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A cached ConversationContent, if any, replaces parsing entirely.
                    resource = dataManager.LoadCachedISaveable<ConversationContent>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of the cached content are requested here, because
                        // OnLoadedWithJSON is not reached.
                        TryLoadDependencies(resource as ILoadDependencies);
                    }
                    else
                    {
                        // Read from file only when the cache returned null.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                // StoreConversationDef receives the ConversationContent before any caching.
                dataManager.StoreConversationDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The cache key comes from resource.identifier, looked up under the
                    // ConversationContent type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.identifier,
                        BattleTechResourceType.ConversationContent), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                // Checks ConversationDefs for resourceId through its IDataItemStore<string> view.
                get { return ((IDataItemStore<string>)dataManager.ConversationDefs).Exists(resourceId); }
            }

            /// <summary>
            /// Returns the stored content once present, and otherwise the content this request
            /// built.
            /// </summary>
            public override ConversationContent GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.ConversationDefs.Get(resourceId);
                }

                return resource;
            }
        }

        /// <summary>
        /// Dialog bucket defs load cache-first, and their cache key is taken from the identifier
        /// field.
        /// </summary>
        private class DialogBucketDefLoadRequest : ResourceLoadRequest<DialogBucketDef>
        {
            public DialogBucketDefLoadRequest(
                DataManager dataManager, string resourceId, PrewarmRequest prewarm)
                : base(dataManager, BattleTechResourceType.DialogBucketDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException before a bucket is built.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new DialogBucketDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A cache hit supplies the bucket directly, and no JSON is read.
                    resource = dataManager.LoadCachedISaveable<DialogBucketDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies are requested for the cached bucket, because
                        // OnLoadedWithJSON is not called on this path.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        // Cache miss path; the file text comes back through OnLoadedWithJSON.
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreDialogBucketDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The manifest entry is found by resource.identifier under the DialogBucketDef
                    // type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.identifier,
                        BattleTechResourceType.DialogBucketDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                // True when DialogBucketDefs already holds resourceId.
                get { return ((IDataItemStore<string>)dataManager.DialogBucketDefs).Exists(resourceId); }
            }

            /// <summary>
            /// Prefers the stored bucket, and falls back to this request's own.
            /// </summary>
            public override DialogBucketDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.DialogBucketDefs.Get(resourceId);
                }

                return resource;
            }
        }

        /// <summary>
        /// Building defs load cache-first. Dependencies are passed through an as cast to
        /// ILoadDependencies.
        /// </summary>
        private class BuildingDefLoadRequest : ResourceLoadRequest<BuildingDef>
        {
            public BuildingDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.BuildingDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // An empty string throws ArgumentNullException as null does.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new BuildingDef();
                resource.FromJSON(json);
                // The cast yields null for a def that does not implement ILoadDependencies.
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A non-null cached BuildingDef is used without parsing.
                    resource = dataManager.LoadCachedISaveable<BuildingDef>(manifestEntry);
                    if (resource != null)
                    {
                        // On a hit, dependencies are requested here and not in OnLoadedWithJSON.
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
                dataManager.StoreBuildingDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Keyed by resource.Description.Id under the BuildingDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.BuildingDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks BuildingDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.BuildingDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored building def once present, and otherwise this request's own.
            /// </summary>
            public override BuildingDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.BuildingDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Turret chassis defs use the cache-first load, keyed by Description.Id.
        /// </summary>
        private class TurretChassisDefLoadRequest : ResourceLoadRequest<TurretChassisDef>
        {
            public TurretChassisDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.TurretChassisDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new TurretChassisDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // The cache is tried first; null leads to the file read.
                    resource = dataManager.LoadCachedISaveable<TurretChassisDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Requests dependencies for the cached chassis, because the JSON callback
                        // is skipped here.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreTurretChassisDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is found by Description.Id with the TurretChassisDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.TurretChassisDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks TurretChassisDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.TurretChassisDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored chassis once present, and otherwise this request's resource.
            /// </summary>
            public override TurretChassisDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.TurretChassisDefs.Get(resourceId);
                }
                return resource;
            }
        }


        /// <summary>
        /// Public turret def request using the cache-first load. The def's Description.Id sets the
        /// cache key.
        /// </summary>
        public class TurretDefLoadRequest : ResourceLoadRequest<TurretDef>
        {
            public TurretDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.TurretDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Empty text is rejected along with null.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new TurretDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A cache hit skips the file; a miss leaves resource null until the callback
                    // runs.
                    resource = dataManager.LoadCachedISaveable<TurretDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of the cached turret are requested here.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreTurretDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Keyed by Description.Id under the TurretDef type, and done only when caching
                    // is enabled.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.TurretDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks TurretDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.TurretDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Prefers the stored turret def over the one held by this request.
            /// </summary>
            public override TurretDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.TurretDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Public vehicle def request using the cache-first load, keyed by Description.Id.
        /// </summary>
        public class VehicleDefLoadRequest : ResourceLoadRequest<VehicleDef>
        {
            public VehicleDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.VehicleDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new VehicleDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A non-null cached VehicleDef is taken as it is.
                    resource = dataManager.LoadCachedISaveable<VehicleDef>(manifestEntry);
                    if (resource != null)
                    {
                        // On a hit this is where dependencies are requested.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreVehicleDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Caches under the entry found by Description.Id with the VehicleDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.VehicleDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks VehicleDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.VehicleDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored vehicle def once present, and otherwise this request's own.
            /// </summary>
            public override VehicleDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.VehicleDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Weapon defs are always read from their file. This request neither reads nor writes the
        /// cache.
        /// </summary>
        private class WeaponDefLoadRequest : ResourceLoadRequest<WeaponDef>
        {

            public WeaponDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.WeaponDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Both null and empty text throw ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new WeaponDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                // The read starts only from Unstarted or RequestedAsync.
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // The file text goes to OnLoadedWithJSON.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // The weapon def is stored before completion is signalled.
                dataManager.StoreWeaponDef(resource);
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks WeaponDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.WeaponDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored weapon def once present, and otherwise the parsed one.
            /// </summary>
            public override WeaponDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.WeaponDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Public pilot def request that always reads the file and never touches the cache.
        /// </summary>
        public class PilotDefLoadRequest : ResourceLoadRequest<PilotDef>
        {

            public PilotDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.PilotDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new PilotDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                // From any state other than Unstarted or RequestedAsync, only the base step runs.
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // The pilot file's text is handed to OnLoadedWithJSON.
                    dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                }
            }

            public override void OnLoaded()
            {
                // Stored before completion is signalled; nothing is cached.
                dataManager.StorePilotDef(resource);
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks PilotDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.PilotDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored pilot def once present, and otherwise this request's resource.
            /// </summary>
            public override PilotDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.PilotDefs.Get(resourceId);
                }
                return resource;
            }
        }
        /// <summary>
        /// Ability defs use the cache-first load, keyed by Description.Id.
        /// </summary>
        private class AbilityDefLoadRequest : ResourceLoadRequest<AbilityDef>
        {
            public AbilityDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.AbilityDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Empty text is rejected as well as null.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new AbilityDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A cached AbilityDef avoids both the file read and parsing.
                    resource = dataManager.LoadCachedISaveable<AbilityDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of the cached ability are requested here.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreAbilityDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // The cache entry is found by Description.Id under the AbilityDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.AbilityDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks AbilityDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.AbilityDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Returns the stored ability once present, and otherwise this request's own.
            /// </summary>
            public override AbilityDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.AbilityDefs.Get(resourceId);
                }
                return resource;
            }
        }

        /// <summary>
        /// Design mask defs use the cache-first load, keyed by Description.Id.
        /// </summary>
        private class DesignMaskDefLoadRequest : ResourceLoadRequest<DesignMaskDef>
        {
            public DesignMaskDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.DesignMaskDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new DesignMaskDef();
                resource.FromJSON(json);
                TryLoadDependencies(resource);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A hit supplies the mask directly; null falls back to the file.
                    resource = dataManager.LoadCachedISaveable<DesignMaskDef>(manifestEntry);
                    if (resource != null)
                    {
                        // Dependencies of the cached mask are requested here.
                        TryLoadDependencies(resource);
                    }
                    else
                    {
                        dataManager.dataLoader.LoadResource(manifestEntry.FilePath, OnLoadedWithJSON);
                    }
                }
            }

            public override void OnLoaded()
            {
                dataManager.StoreDesignMaskDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Caches under the entry for Description.Id with the DesignMaskDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.DesignMaskDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks DesignMaskDefs for resourceId.
                    return ((IDataItemStore<string>)dataManager.DesignMaskDefs).Exists(resourceId);
                }
            }

            /// <summary>
            /// Prefers the stored mask over the one held by this request.
            /// </summary>
            public override DesignMaskDef GetResource()
            {
                if (AlreadyLoaded)
                {
                    return dataManager.DesignMaskDefs.Get(resourceId);
                }
                return resource;
            }
        }

        private partial class PathingCapabilitiesDefLoadRequest : ResourceLoadRequest<PathingCapabilitiesDef>
        {
            /// <summary>
            /// Pathing capabilities request with the cache-first load. It passes dependencies
            /// through an as cast and stores the def with StorePathingDef.
            /// </summary>
            public PathingCapabilitiesDefLoadRequest(DataManager dataManager, string resourceId, PrewarmRequest prewarm) : base(dataManager, BattleTechResourceType.PathingCapabilitiesDef, resourceId, 10u, prewarm) { }

            public void OnLoadedWithJSON(string json)
            {
                // Null or empty text throws ArgumentNullException.
                if (string.IsNullOrEmpty(json)) { throw new ArgumentNullException("json"); }
                resource = new PathingCapabilitiesDef();
                resource.FromJSON(json);
                // The cast yields null if the def does not implement ILoadDependencies.
                TryLoadDependencies(resource as ILoadDependencies);
            }

            public override void Load()
            {
                base.Load();
                if (State == RequestState.Unstarted || State == RequestState.RequestedAsync)
                {
                    State = RequestState.Processing;
                    // A non-null cached def is used as it is, with no parsing.
                    resource = dataManager.LoadCachedISaveable<PathingCapabilitiesDef>(manifestEntry);
                    if (resource != null)
                    {
                        // On a cache hit, dependencies are requested here with the same cast.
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
                // StorePathingDef receives the def before caching and before completion.
                dataManager.StorePathingDef(resource);
                if (dataManager.IsCachingEnabled)
                {
                    // Keyed by Description.Id under the PathingCapabilitiesDef type.
                    dataManager.CacheISaveable(dataManager.ResourceLocator.EntryByID(resource.Description.Id, BattleTechResourceType.PathingCapabilitiesDef), resource);
                }
                base.NotifyLoadComplete();
            }

            public override bool AlreadyLoaded
            {
                get
                {
                    // Checks PathingCapabilitiesDefs for resourceId through its
                    // IDataItemStore<string> view.
                    return ((IDataItemStore<string>)dataManager.PathingCapabilitiesDefs).Exists(resourceId);
                }
            }
        }
    }
}
