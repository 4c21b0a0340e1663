/*
 * Runs the data manager's per-frame loading work and its binary cache. Update advances one queued
 * pool spawn and completes finished Unity Resources.LoadAsync requests. While loading, it times
 * out stalled requests and then starts more foreground requests, capped per pass by light and
 * heavy limits, and at most one background request. Completion and failure notices empty the
 * finished list, save the cache and publish a load-complete message. Cached ISaveable objects are
 * stored as a version prefix plus payload under a "type-id" key. Clear rebuilds the request lists,
 * the cache store and, optionally, the def stores, image caches and object pools.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace BattleTech.Data;

using BattleTech.Framework;
using BattleTech.Portraits;
using BattleTech.Rendering.MechCustomization;
using ZENVORIA.Collections;
using ZENVORIA.Data;
using ZENVORIA.Logging;
using ZENVORIA.Scripting.Attributes;

using UnityEngine;

public partial class DataManager {
    /// <summary>
    /// Each call handles at most one pool entry: the first in poolNextUpdate's enumeration order.
    /// The entry stays queued until SpawnNext returns true. An entry whose prefab is not in the
    /// pool is dropped and its failure callback runs. Both paths remove the key before the callback
    /// runs, so a callback can queue the same id again through AddToPoolList, which ignores ids
    /// that are still present.
    /// </summary>
    public void Update( float deltaTime ) {
        if (this.poolNextUpdate.Count > 0) {
            // pool is a field, so the entry being spawned stays visible to the rest of the class
            // after Update returns.
            this.pool = System.Linq.Enumerable.First<KeyValuePair<String, QueuedPoolHelper>>(this.poolNextUpdate);
            if (this.GameObjectPool.IsPrefabInPool( this.pool.Key )) {
                if (this.pool.Value.SpawnNext( this.GameObjectPool, this.pool.Key )) {
                    this.poolNextUpdate.Remove( this.pool.Key );
                    this.pool.Value.successCallback();
                }
            }
            else {
                this.poolNextUpdate.Remove( this.pool.Key );
                this.pool.Value.failureCallback();
            }
        }
        // Walking backwards lets RemoveAt drop a finished helper without shifting an index not yet
        // visited; with three helpers where index 1 is done, index 2 is checked first and is
        // unaffected.
        for (Int32 index = this.requestedResources.Count - 1; index >= 0; --index) {
            helper = this.requestedResources[index];
            if (this.helper.request.isDone) {
                // Complete runs before the helper leaves the list.
                this.helper.Complete();
                this.requestedResources.RemoveAt( index );
            }
        }
        // Timeouts are applied before new work starts, so requests failed here are already out of
        // the lists when the completion checks below run.
        if (this.IsLoading) {
            this.UpdateRequestsTimeout( deltaTime );
            // ProcessRequests is skipped once every foreground request is complete, including when
            // the list is empty.
            if (!this.CheckRequestsComplete()) {
                this.ProcessRequests();
            }

            if (!this.CheckAsyncRequestsComplete()) {
                this.ProcessAsyncRequests();
            }
        }
    }
    /// <summary>
    /// Each loose def file, meaning one that is neither asset-bundled nor a Resources asset and
    /// exists on disk, gets a keyed digest of its contents. Digests are taken in the order of
    /// typesToHash and then the locator's entry order. The result is one more keyed digest over all
    /// of them joined end to end, so the same files in a different order give a different string. A
    /// file that cannot be read is logged and left out. With no matching files, the empty byte
    /// array is hashed.
    /// </summary>
    public static string GetDataHash(params BattleTechResourceType[] typesToHash) {
        // ComputeHash finishes each digest and reinitializes the HMAC, so one keyed instance
        // serves every file and the final pass.
        HMACSHA256 hmac = new HMACSHA256( DataManager.secret_key );
        BattleTechResourceLocator resourceLocator = new BattleTechResourceLocator();
        List<byte[]> digests = new List<byte[]>();
        foreach (BattleTechResourceType resourceType in typesToHash) {
            foreach (VersionManifestEntry versionManifestEntry in resourceLocator.AllEntriesOfResource( resourceType )) {
                if ( !versionManifestEntry.IsAssetBundled &&  !versionManifestEntry.IsResourcesAsset &&  System.IO.File.Exists( versionManifestEntry.FilePath )) {
                    try {
                        using (System.IO.FileStream fileStream = new System.IO.FileStream( versionManifestEntry.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read )) digests.Add( hmac.ComputeHash( fileStream ) );
                    }
                    catch (Exception ex) {
                        Debug.LogError( String.Format( "Could not calculate hash on {0}: {1}", versionManifestEntry.FilePath, ex.Message ) );
                    }
                }
            }
        }

        // Each HMAC-SHA256 digest is 32 bytes, so three files give a 96-byte input; the final
        // 32-byte digest always encodes to a 44-character Base64 string.
        return Convert.ToBase64String( hmac.ComputeHash( System.Linq.Enumerable.ToArray<Byte>( System.Linq.Enumerable.SelectMany<Byte[], Byte>( digests, x => x ) ) ) );
    }
    /// <summary>
    /// Hashes a fixed list of 20 resource types. The list's order is part of the hash, so two
    /// results match only if both sides hash the same types in the same order over the same file
    /// contents.
    /// </summary>
    public static string GetMPDefHash() {
        return DataManager.GetDataHash( BattleTechResourceType.AbilityDef, BattleTechResourceType.AmmunitionDef, BattleTechResourceType.AmmunitionBoxDef, BattleTechResourceType.BuildingDef, BattleTechResourceType.ChassisDef, BattleTechResourceType.CombatGameConstants, BattleTechResourceType.DesignMaskDef, BattleTechResourceType.HardpointDataDef, BattleTechResourceType.HeatSinkDef, BattleTechResourceType.JumpJetDef, BattleTechResourceType.MechDef, BattleTechResourceType.MovementCapabilitiesDef, BattleTechResourceType.PathingCapabilitiesDef, BattleTechResourceType.PilotDef, BattleTechResourceType.TurretChassisDef, BattleTechResourceType.TurretDef, BattleTechResourceType.UpgradeDef, BattleTechResourceType.VehicleDef, BattleTechResourceType.VehicleChassisDef, BattleTechResourceType.WeaponDef );
    }
    /// <summary>
    /// Moves the first background request matching type and id into the foreground list. It first
    /// switches the request to synchronous loading and resets its state, so foreground processing
    /// handles it afresh. It returns false and changes nothing when no match exists.
    /// </summary>
    private bool GraduateBackgroundRequest( BattleTechResourceType resourceType, String id ) {
        DataManager.DataManagerLoadRequest managerLoadRequest = this.backgroundRequests.Find( x => x.ResourceType == resourceType && x.ResourceId == id );
        if (managerLoadRequest != null) {
            managerLoadRequest.SetAsync( false );
            managerLoadRequest.ResetRequestState();
            this.backgroundRequests.Remove( managerLoadRequest );
            this.foregroundRequests.Add( managerLoadRequest );
            Boolean wasLoadingAsync = this.isLoadingAsync;
            // isLoadingAsync is recomputed from what remains. If this move leaves no incomplete
            // background request, the same finish steps as NotifyFileLoadedAsync run here, because
            // no later background completion would trigger them.
            this.isLoadingAsync = this.backgroundRequests.Find( x => !x.IsComplete() ) != null;
            if (wasLoadingAsync && !this.isLoadingAsync) {
                SaveCache();
                this.backgroundRequests.Clear();
                this.MessageCenter.PublishMessage( new DataManagerAsyncLoadCompleteMessage() );
            }

            return true;
        }

        return false;
    }
    public void ProcessAsyncRequests() {
        // Requests are walked in list order, and the method returns at the first one that is
        // Processing or RequestedAsync, so it starts at most one request per call and nothing
        // behind a processing request is touched. For states [Complete, Processing,
        // RequestedAsync], it stops at index 1. Requests in other states are passed over after
        // only their allowed weight is updated.
        for (Int32 index = 0; index < this.backgroundRequests.Count; ++index) {
            DataManager.DataManagerLoadRequest backgroundRequest = this.backgroundRequests[index];
            // Every request visited gets the current background allowed weight, whether or not it
            // is started.
            backgroundRequest.RequestWeight.SetAllowedWeight( this.backgroundRequestsCurrentAllowedWeight );
            switch (backgroundRequest.State) {
                case DataManager.DataManagerLoadRequest.RequestState.Processing: return;
                case DataManager.DataManagerLoadRequest.RequestState.RequestedAsync:
                    // A memory request discards the stored object first, so the checks below see
                    // it as not loaded and it is read again.
                    if (backgroundRequest.IsMemoryRequest) this.RemoveObjectOfType( backgroundRequest.ResourceId, backgroundRequest.ResourceType );

                    // An already-loaded object with missing dependencies asks its dependency
                    // loader for them. The callback completes the request only if the dependencies
                    // are loaded at the weight the request holds when the callback fires. With no
                    // dependency loader, this method does nothing more for the request on this
                    // call.
                    if (backgroundRequest.AlreadyLoaded) {
                        if (!backgroundRequest.DependenciesLoaded( this.backgroundRequestsCurrentAllowedWeight )) {
                            DataManager.ILoadDependencies dependencyLoader = backgroundRequest.TryGetLoadDependencies();
                            if (dependencyLoader != null) {
                                backgroundRequest.RequestWeight.SetAllowedWeight( this.backgroundRequestsCurrentAllowedWeight );
                                dependencyLoader.RequestDependencies( this, () => {
                                    if (dependencyLoader.DependenciesLoaded( backgroundRequest.RequestWeight.AllowedWeight )) backgroundRequest.NotifyLoadComplete();
                                }, backgroundRequest );
                                this.isLoadingAsync = true;
                                this.ResetAsyncRequestsTimeout();
                            }
                        }
                        else
                            backgroundRequest.NotifyLoadComplete();
                    }
                    else if (!backgroundRequest.ManifestEntryValid) {
                        DataManager.logger.LogError( String.Format( "LoadRequest for {0} of type {1} has an invalid manifest entry. Any requests for this object will fail.", backgroundRequest.ResourceId, backgroundRequest.ResourceType ) );
                        backgroundRequest.NotifyLoadFailed();
                    }
                    else if (!backgroundRequest.RequestWeight.RequestAllowed)
                        backgroundRequest.NotifyLoadComplete();
                    else {
                        // The async flag and timeout are set around Load so the timeout check
                        // covers the request once it is in flight.
                        this.isLoadingAsync = true;
                        backgroundRequest.Load();
                        this.ResetAsyncRequestsTimeout();
                    }

                    // Returning here after handling one RequestedAsync request keeps background
                    // loading to one start per frame.
                    return;
            }
        }
    }
    /// <summary>
    /// Starts loads in list order until both counters reach their limits. Weight 10 counts as light
    /// and any other weight as heavy. A counter only grows when its limit is above zero, so a zero
    /// limit leaves that counter at 0 and that kind never stops the pass. Counts cover only loads
    /// started in this call, since requests not Unstarted are passed over. Example: with MaxLight
    /// 2, MaxHeavy 1 and weights [10, 10, 20, 10], indexes 0 to 2 start and the pass returns at
    /// index 3.
    /// </summary>
    public void ProcessRequests() {
        int lightLoadsStarted = 0;
        int heavyLoadsStarted = 0;
        for (int index = 0; index < this.foregroundRequests.Count; ++index) {
            // The pass ends only when both limits are met, not when either one is.
            if (lightLoadsStarted >= this.MaxConcurrentLoadsLight && heavyLoadsStarted >= this.MaxConcurrentLoadsHeavy) return;

            DataManager.DataManagerLoadRequest foregroundRequest = this.foregroundRequests[index];
            // Unlike SetLoadRequestWeights, this sets the current allowed weight unconditionally,
            // so it can lower a weight raised earlier.
            foregroundRequest.RequestWeight.SetAllowedWeight( this.foregroundRequestsCurrentAllowedWeight );
            if (foregroundRequest.State == DataManager.DataManagerLoadRequest.RequestState.Unstarted) {
                // A memory request discards the stored object first so it is reloaded rather than
                // reported as already loaded.
                if (foregroundRequest.IsMemoryRequest) this.RemoveObjectOfType( foregroundRequest.ResourceId, foregroundRequest.ResourceType );

                // Already-loaded objects with missing dependencies request them through the
                // dependency loader, and that request counts against the light or heavy limit like
                // a file load. With no dependency loader, the request is left as it is on this
                // call.
                if (foregroundRequest.AlreadyLoaded) {
                    if (!foregroundRequest.DependenciesLoaded( this.foregroundRequestsCurrentAllowedWeight )) {
                        DataManager.ILoadDependencies dependencyLoader = foregroundRequest.TryGetLoadDependencies();
                        if (dependencyLoader != null) {
                            foregroundRequest.RequestWeight.SetAllowedWeight( this.foregroundRequestsCurrentAllowedWeight );
                            dependencyLoader.RequestDependencies( this, () => {
                                if (dependencyLoader.DependenciesLoaded( foregroundRequest.RequestWeight.AllowedWeight )) foregroundRequest.NotifyLoadComplete();
                            }, foregroundRequest );
                            // A weight of exactly 10 is the light class; every other weight falls
                            // to the heavy counter.
                            if (foregroundRequest.RequestWeight.RequestWeight == 10U) {
                                if (this.MaxConcurrentLoadsLight > 0) ++lightLoadsStarted;
                            }
                            else if (this.MaxConcurrentLoadsHeavy > 0) ++heavyLoadsStarted;

                            this.isLoading = true;
                            this.ResetRequestsTimeout();
                        }
                    }
                    else
                        foregroundRequest.NotifyLoadComplete();
                }
                else {
                    if (lightLoadsStarted >= this.MaxConcurrentLoadsLight && heavyLoadsStarted >= this.MaxConcurrentLoadsHeavy) return;

                    // An invalid manifest entry fails the request instead of loading it; failures
                    // and disallowed weights do not count toward either limit.
                    if (!foregroundRequest.ManifestEntryValid) {
                        DataManager.logger.LogError( String.Format( "LoadRequest for {0} of type {1} has an invalid manifest entry. Any requests for this object will fail.", foregroundRequest.ResourceId, foregroundRequest.ResourceType ) );
                        foregroundRequest.NotifyLoadFailed();
                    }
                    else if (!foregroundRequest.RequestWeight.RequestAllowed)
                        foregroundRequest.NotifyLoadComplete();
                    else {
                        if (foregroundRequest.RequestWeight.RequestWeight == 10U) {
                            if (this.MaxConcurrentLoadsLight > 0) ++lightLoadsStarted;
                        }
                        else if (this.MaxConcurrentLoadsHeavy > 0) ++heavyLoadsStarted;

                        this.isLoading = true;
                        foregroundRequest.Load();
                        this.ResetRequestsTimeout();
                    }
                }
            }
        }
    }
    public void ResetRequestsTimeout() {
    }
    public void ResetAsyncRequestsTimeout() {
    }
    /// <summary>
    /// Foreground time accumulates only while at least one request is Processing, and the budget
    /// scales with that count: three processing requests with timeoutPerRequest 5 allow 15 seconds.
    /// When it runs out, every processing request is failed. The accumulated time is not reset when
    /// the processing count drops to zero; it only pauses.
    /// </summary>
    private void UpdateRequestsTimeout( float deltaTime ) {
        // FindAll returns a new list, so failing requests below can remove them from
        // foregroundRequests without disturbing this loop.
        List<DataManager.DataManagerLoadRequest> processingRequests = this.foregroundRequests.FindAll( x => x.State == DataManager.DataManagerLoadRequest.RequestState.Processing );

        if (this.currentTimeout >= 0.0 && processingRequests.Count > 0) {
            this.currentTimeout += deltaTime;
            if ( currentTimeout > processingRequests.Count * this.timeoutPerRequest) {
                for (Int32 index = 0; index < processingRequests.Count; ++index) {
                    DataManager.DataManagerLoadRequest managerLoadRequest = processingRequests[index];
                    DataManager.logger.LogWarning( String.Format( "DataManager Request for {0} has taken too long. Cancelling request. Your load will probably fail", managerLoadRequest.ResourceId ) );
                    managerLoadRequest.NotifyLoadFailed();
                }

                // Setting -1 stops further accumulation, because both the check above and the
                // increment need a value of at least zero.
                this.currentTimeout = -1f;
            }
        }

        // Background time uses a fixed 20-second budget regardless of list size, and only the
        // first Processing background request is failed when it runs out.
        if (this.currentAsyncTimeout >= 0.0 && this.backgroundRequests.Count > 0) {
            this.currentAsyncTimeout += deltaTime;
            if (this.currentAsyncTimeout > 20.0) {
                DataManager.DataManagerLoadRequest managerLoadRequest = this.backgroundRequests.Find(x => x.State == DataManager.DataManagerLoadRequest.RequestState.Processing);
                if (managerLoadRequest != null) {
                    DataManager.logger.LogWarning( String.Format( "DataManager ASYNC Request for {0} has taken too long. Cancelling request. Your load will probably fail", managerLoadRequest.ResourceId ) );
                    managerLoadRequest.NotifyLoadFailed();
                }

                this.currentAsyncTimeout = -1f;
            }
        }
    }

    /// <summary>
    /// True for an empty list, since Find then returns null.
    /// </summary>
    private bool CheckRequestsComplete() {
        return this.foregroundRequests.Find( x => !x.IsComplete() ) == null;
    }
    /// <summary>
    /// True for an empty list as well, which lets the async completion steps run after the last
    /// request is removed.
    /// </summary>
    private bool CheckAsyncRequestsComplete() {
        return this.backgroundRequests.Find( x => !x.IsComplete() ) == null;
    }
    /// <summary>
    /// A second request for an id still queued is ignored, and its callbacks are never called.
    /// </summary>
    protected void AddToPoolList( String id, Int32 count, Action pooledAction, Action failedAction ) {
        if (this.poolNextUpdate.ContainsKey( id )) return;

        this.poolNextUpdate.Add( id, new DataManager.QueuedPoolHelper {
            poolCount = count,
            successCallback = pooledAction,
            failureCallback = failedAction
        } );
    }
    /// <summary>
    /// A null or empty path returns without queuing anything, so onComplete is never called for it.
    /// </summary>
    protected void RequestResourcesLoad<T>( string path, Action<T> onComplete ) where T : UnityEngine.Object {
        if ( string.IsNullOrEmpty( path )) return;

        // Update polls the queued helper each frame and completes it once the request reports
        // isDone.
        ResourceRequest resourceRequest = Resources.LoadAsync<T>( path );
        this.requestedResources.Add( new DataManager.GenericResourceRequestHelper<T> {
            request = resourceRequest,
            callback = onComplete
        } );
    }
    /// <summary>
    /// Drops the finished request's prewarm entry. Only when every foreground request is complete
    /// does it clear the loading flag, save the cache, empty the list for the next batch and
    /// publish the load-complete message.
    /// </summary>
    private void NotifyFileLoaded( DataManager.DataManagerLoadRequest request ) {
        if (request.Prewarm != null) this.prewarmRequests.Remove( request.Prewarm );

        if (!this.CheckRequestsComplete()) return;

        this.isLoading = false;
        this.SaveCache();
        this.foregroundRequests.Clear();
        this.MessageCenter.PublishMessage( new DataManagerLoadCompleteMessage() );
    }
    /// <summary>
    /// Background counterpart of NotifyFileLoaded, working on backgroundRequests and
    /// isLoadingAsync.
    /// </summary>
    private void NotifyFileLoadedAsync( DataManager.DataManagerLoadRequest request ) {
        if (request.Prewarm != null) this.prewarmRequests.Remove( request.Prewarm );

        if (!this.CheckAsyncRequestsComplete()) return;

        this.isLoadingAsync = false;
        this.SaveCache();
        this.backgroundRequests.Clear();
        this.MessageCenter.PublishMessage( new DataManagerAsyncLoadCompleteMessage() );
    }
    /// <summary>
    /// Removes the failed request from whichever list holds it, checking foreground first, and then
    /// runs that list's completion check, so a failure cannot block the batch's completion message.
    /// A request in neither list is ignored.
    /// </summary>
    private void NotifyFileLoadFailed( DataManager.DataManagerLoadRequest request ) {
        if (this.foregroundRequests.Remove( request ))
            this.NotifyFileLoaded( request );
        else if (this.backgroundRequests.Remove( request ))
            this.NotifyFileLoadedAsync( request );
    }
    /// <summary>
    /// With caching disabled, cache becomes null; the other cache methods check IsCachingEnabled
    /// before touching it.
    /// </summary>
    private void MaybeInitCache() {
        this.cache = this.IsCachingEnabled ? new ZENVORIA.Collections.DictionaryFileStore( DataManager.BINARY_CACHE_PATH, new ZENVORIA.Collections.DictionaryPersistentStore.SaveCompleted(this.CacheSavedCallback), new ZENVORIA.Collections.DictionaryPersistentStore.LoadCompleted(this.CacheLoadCallback) ) : null;
    }
    /// <summary>
    /// saveRequests counts pending saves. Only the first starts cache.Save, and CacheSavedCallback
    /// starts another while any remain. Three calls during one save raise the count to 3, and the
    /// callbacks then go 3→2 (save), 2→1 (save), 1→0 (stop).
    /// </summary>
    private void SaveCache() {
        if (!this.IsCachingEnabled) return;

        if (this.saveRequests == 0) this.cache.Save();
        ++this.saveRequests;
    }
    /// <summary>
    /// Loads the cache file only once per store instance; a new store from MaybeInitCache starts
    /// unloaded.
    /// </summary>
    private void MaybeLoadCache() {
        if ( !this.IsCachingEnabled || this.cache.Loaded ) return;

        this.cache.Load();
    }
    /// <summary>
    /// Reads a record written by CacheISaveable: a long version followed by the object's saved
    /// bytes. A missing key, a null array or a read exception gives default(T), so the caller must
    /// load from source. Example: for entry version 5, a cached version 4 is deleted and default is
    /// returned, while 5 or 6 is loaded.
    /// </summary>
    private T LoadCachedISaveable<T>( VersionManifestEntry entry ) where T : ZENVORIA.Util.ISaveable, new() {
        if ( !this.IsCachingEnabled ) return default (T);

        string cacheId = DataManager.GetCacheId( entry );
        // The property pattern accepts only a non-null byte array.
        if ( this.cache.HasKey( cacheId ) && this.cache.GetByteArray( cacheId, null ) is { } byteArray)
            try {
                using (ZENVORIA.Util.SerializationStream stream = new ZENVORIA.Util.SerializationStream( byteArray )) {
                    long version = stream.GetLong();
                    if ( version < entry.Version ) {
                        DataManager.logger.Log( String.Format( "Cached entry {0} has higher version on disk ({1} v {2}). Deleting from cache.", entry.Id, entry.Version, version ) );
                        this.cache.DeleteKey( cacheId );
                        return default (T);
                    }

                    T saveable = new T();
                    saveable.Load( stream );
                    return saveable;
                }
            }
            catch (Exception ex) {
                DataManager.logger.LogWarning( String.Format( "Could not load {0} from cache: {1}", cacheId, ex ) );
                return default (T);
            }

        return default (T);
    }
    /// <summary>
    /// The buffer holds the payload's Size plus room for the version long written first, so Size
    /// must match what Save writes. The entry is stored in memory only and reaches disk on the next
    /// SaveCache.
    /// </summary>
    private void CacheISaveable<T>( VersionManifestEntry entry, T toCache ) where T : ZENVORIA.Util.ISaveable {
        if (!this.IsCachingEnabled) return;

        var bytes = toCache.Size();
        byte[] data = new byte[bytes + ZENVORIA.Util.Serialization.STORAGE_SPACE_LONG];
        ZENVORIA.Util.SerializationStream serializationStream = new ZENVORIA.Util.SerializationStream( data );
        serializationStream.PutLong( entry.Version );
        toCache.Save( serializationStream );
        this.cache.SetByteArray( DataManager.GetCacheId( entry ), data );
    }
    /// <summary>
    /// The result flag is not checked, so a failed save is retried only if more save requests are
    /// pending.
    /// </summary>
    private void CacheSavedCallback( bool result ) {
        --this.saveRequests;
        if (this.saveRequests <= 0) return;

        this.cache.Save();
    }
    /// <summary>
    /// Only a failed load is reported; the store is not recreated.
    /// </summary>
    private void CacheLoadCallback( bool result ) {
        if (result) return;

        DataManager.logger.LogWarning( "Could not load binary cache" );
    }
    private void OnApplicationFocus( bool focusStatus ) {
        // On regaining focus, the data loader checks its files again.
        if (focusStatus) this.dataLoader.CheckFiles( false );
    }
    /// <summary>
    /// Disabling caching only clears the flag and keeps the existing store. Enabling it creates the
    /// store if needed and loads it once.
    /// </summary>
    public void SetCaching( bool enabled ) {
        this.cachingEnabled = enabled;
        if (!this.cachingEnabled) return;

        if ( this.cache == null ) this.MaybeInitCache();
        this.MaybeLoadCache();
    }
    /// <summary>
    /// Keys have the form "type-id", so MechDef entry "x" becomes "MechDef-x"; the same id under
    /// two types gives two keys.
    /// </summary>
    private static String GetCacheId( VersionManifestEntry entry ) {
        if (entry == null) Debug.LogWarning( "null entry" );

        return ( string.Format( "{0}-{1}", entry.Type, entry.Id ) );
    }
    /// <summary>
    /// Always replaces both request lists with new ones without notifying pending requests, so
    /// their callbacks never run. It also creates a new cache store and resets the save counter and
    /// loading flags. The three flags then choose which data groups are emptied. It ends by loading
    /// the new cache and asking Unity to unload unused assets.
    /// </summary>
    public void Clear( bool defs, bool images, bool objects ) {
        this.foregroundRequests = new System.Collections.Generic.List<DataManager.DataManagerLoadRequest>();
        this.backgroundRequests = new System.Collections.Generic.List<DataManager.DataManagerLoadRequest>();
        this.MaybeInitCache();
        this.saveRequests = 0;
        this.isLoadingAsync = false;
        this.isLoading = false;
        if (defs) {
            // Each store is replaced with a new empty one, so references obtained through the
            // properties below before Clear keep the old contents.
            this.chassisDefs = new ZENVORIA.Data.DictionaryStore<ChassisDef>( "ChassisDefs" );
            this.vehicleChassisDefs = new ZENVORIA.Data.DictionaryStore<VehicleChassisDef>( "VehicleChassisDefs" );
            this.turretChassisDefs = new ZENVORIA.Data.DictionaryStore<TurretChassisDef>( "TurretChassisDefs" );
            this.turretDefs = new ZENVORIA.Data.DictionaryStore<TurretDef>( "TurretDefs" );
            this.buildingDefs = new ZENVORIA.Data.DictionaryStore<BuildingDef>( "BuildingDefs" );
            this.ammoDefs = new ZENVORIA.Data.DictionaryStore<AmmunitionDef>( "AmmoDefs" );
            this.ammoBoxDefs = new ZENVORIA.Data.DictionaryStore<AmmunitionBoxDef>( "AmmoBoxDefs" );
            this.jumpJetDefs = new ZENVORIA.Data.DictionaryStore<JumpJetDef>( "JumpJetDefs" );
            this.heatSinkDefs = new ZENVORIA.Data.DictionaryStore<HeatSinkDef>( "HeatSinkDefs" );
            this.upgradeDefs = new ZENVORIA.Data.DictionaryStore<UpgradeDef>( "UpgradeDefs" );
            this.weaponDefs = new ZENVORIA.Data.DictionaryStore<WeaponDef>( "WeaponDefs" );
            this.mechDefs = new ZENVORIA.Data.DictionaryStore<MechDef>( "MechDefs" );
            this.vehicleDefs = new ZENVORIA.Data.DictionaryStore<VehicleDef>( "VehicleDefs" );
            this.pilotDefs = new ZENVORIA.Data.DictionaryStore<PilotDef>( "PilotDefs" );
            this.abilityDefs = new ZENVORIA.Data.DictionaryStore<AbilityDef>( "AbilityDefs" );
            this.designMaskDefs = new ZENVORIA.Data.DictionaryStore<DesignMaskDef>( "DesignMaskDefs" );
            this.movementCapDefs = new ZENVORIA.Data.DictionaryStore<MovementCapabilitiesDef>( "MovementDefs" );
            this.pathingCapDefs = new ZENVORIA.Data.DictionaryStore<PathingCapabilitiesDef>( "PathingDefs" );
            this.hardpointDataDefs = new ZENVORIA.Data.DictionaryStore<HardpointDataDef>( "HardpointDataDefs" );
            this.lanceDefs = new ZENVORIA.Data.DictionaryStore<LanceDef>( "LanceDefs" );
            this.castDefs = new ZENVORIA.Data.DictionaryStore<CastDef>( "CastDefs" );
            this.conversationDefs = new ZENVORIA.Data.DictionaryStore<ConversationContent>( "ConversationDefs" );
            this.dialogBucketDefs = new ZENVORIA.Data.DictionaryStore<DialogBucketDef>( "DialogBucketDef" );
            this.simGameEventDefs = new ZENVORIA.Data.DictionaryStore<SimGameEventDef>( "SimEventDefs" );
            this.simGameStatDescDefs = new ZENVORIA.Data.DictionaryStore<SimGameStatDescDef>( "SimStatDescriptionDefs" );
            this.lifepathNodeDefs = new ZENVORIA.Data.DictionaryStore<LifepathNodeDef>( "LifepathNodeDefs" );
            this.simGameStringLists = new ZENVORIA.Data.DictionaryStore<SimGameStringList>( "SimGameStringLists" );
            this.contractOverrides = new ZENVORIA.Data.DictionaryStore<BattleTech.Framework.ContractOverride>( "ContractOverrides" );
            this.systemDefs = new ZENVORIA.Data.DictionaryStore<StarSystemDef>( "SystemDefs" );
            this.shops = new ZENVORIA.Data.DictionaryStore<ShopDef>( "ShopDefs" );
            this.mechLabIncludeDefs = new ZENVORIA.Data.DictionaryStore<MechLabIncludeDef>( "MechLabIncludeDefs" );
            this.factions = new ZENVORIA.Data.DictionaryStore<FactionDef>( "Factions" );
            this.heraldries = new ZENVORIA.Data.DictionaryStore<HeraldryDef>( "HeraldryDefs" );
            this.colorSwatches = new ZENVORIA.Data.DictionaryStore<BattleTech.Rendering.MechCustomization.ColorSwatch>( "ColorSwatches" );
            this.simGameConversations = new ZENVORIA.Data.DictionaryStore<isogame.Conversation>( "SimGameConversations" );
            this.simGameSpeakers = new ZENVORIA.Data.DictionaryStore<isogame.ConversationSpeakerList>( "SimGameSpeakers" );
            this.genderedOptionsListDefs = new ZENVORIA.Data.DictionaryStore<GenderedOptionsListDef>( "GenderedOptionListDef" );
            this.audioEventDefs = new ZENVORIA.Data.DictionaryStore<AudioEventDef>( "AudioEventDefs" );
            this.simGameMilestones = new ZENVORIA.Data.DictionaryStore<SimGameMilestoneDef>( "SimGameMilestones" );
            this.backgroundDefs = new ZENVORIA.Data.DictionaryStore<BackgroundDef>( "Backgrounds" );
            this.shipUpgradeDefs = new ZENVORIA.Data.DictionaryStore<ShipModuleUpgrade>( "ShipUpgrades" );
            this.simGameSubstitutionDefLists = new ZENVORIA.Data.DictionaryStore<SimGameSubstitutionListDef>( "SimGameSubstitutions" );
            this.baseDescriptionDefs = new ZENVORIA.Data.DictionaryStore<BaseDescriptionDef>( "BaseDescriptionDefs" );
            this.portraitSettings = new ZENVORIA.Data.DictionaryStore<BattleTech.Portraits.PortraitSettings>( "PortraitSettings" );
            this.simGameDifficultySettingLists = new ZENVORIA.Data.DictionaryStore<SimGameDifficultySettingList>( "SimGameDifficultySettingLists" );
        }

        if (images) {
            // The null checks let Clear run before these managers are assigned.
            if ( this.SpriteCache != null ) this.SpriteCache.Clear();
            if ( this.TextureManager != null ) this.TextureManager.Clear();
            if ( this.SVGCache != null ) this.SVGCache.Clear();
            if ( this.PortraitManager != null ) this.PortraitManager.Clear();
        }

        if (objects) {
            if ( this.AssetBundleManager != null ) this.AssetBundleManager.AutoUnloadAll();
            if ( this.GameObjectPool != null ) this.GameObjectPool.Clear();
        }

        this.MaybeLoadCache();
        Resources.UnloadUnusedAssets();
    }
    /// <summary>
    /// New weights apply to later passes, but requests already queued are only raised, never
    /// lowered. A request at 20 stays 20 when 10 is set and becomes 30 when 30 is set.
    /// </summary>
    public void SetLoadRequestWeights( uint foregroundRequestWeight, uint backgroundRequestWeight ) {
        this.foregroundRequestsCurrentAllowedWeight = foregroundRequestWeight;
        foreach (DataManager.DataManagerLoadRequest foregroundRequest in this.foregroundRequests) {
            if (foregroundRequestWeight > foregroundRequest.RequestWeight.AllowedWeight) foregroundRequest.RequestWeight.SetAllowedWeight( foregroundRequestWeight );
        }

        this.backgroundRequestsCurrentAllowedWeight = backgroundRequestWeight;
        foreach (DataManager.DataManagerLoadRequest backgroundRequest in this.backgroundRequests) {
            if (backgroundRequestWeight > backgroundRequest.RequestWeight.AllowedWeight) backgroundRequest.RequestWeight.SetAllowedWeight( backgroundRequestWeight );
        }
    }

    /// <summary>
    /// Flips the shared fast-reflection flag and logs which mode is now active.
    /// </summary>
    [ScriptBinding]
    public static void ToggleFastReflection() {
        DataManager.TypeToMethodCache.UseFastReflection = !DataManager.TypeToMethodCache.UseFastReflection;
        Debug.Log( string.Format( "DataManager {0}using Fast Reflection", ( DataManager.TypeToMethodCache.UseFastReflection ? string.Empty : "NOT " ) ) );
    }

    /// <summary>
    /// The def stores are exposed only through IDataItemStore, and Clear with defs set swaps the
    /// underlying stores.
    /// </summary>
    public IDataItemStore<string, ChassisDef> ChassisDefs => this.chassisDefs;
    public IDataItemStore<string, VehicleChassisDef> VehicleChassisDefs => this.vehicleChassisDefs;
    public IDataItemStore<string, TurretChassisDef> TurretChassisDefs => this.turretChassisDefs;
    public IDataItemStore<string, TurretDef> TurretDefs => this.turretDefs;
    public IDataItemStore<string, BuildingDef> BuildingDefs => this.buildingDefs;
    public IDataItemStore<string, AmmunitionDef> AmmoDefs => this.ammoDefs;
    public IDataItemStore<string, AmmunitionBoxDef> AmmoBoxDefs => this.ammoBoxDefs;
    public IDataItemStore<string, JumpJetDef> JumpJetDefs => this.jumpJetDefs;
    public IDataItemStore<string, HeatSinkDef> HeatSinkDefs => this.heatSinkDefs;
    public IDataItemStore<string, UpgradeDef> UpgradeDefs => this.upgradeDefs;
    public IDataItemStore<string, WeaponDef> WeaponDefs => this.weaponDefs;
    public IDataItemStore<string, MechDef> MechDefs => this.mechDefs;
    public IDataItemStore<string, VehicleDef> VehicleDefs => this.vehicleDefs;
    public IDataItemStore<string, PilotDef> PilotDefs => this.pilotDefs;
    public IDataItemStore<string, AbilityDef> AbilityDefs => this.abilityDefs;
    public IDataItemStore<string, DesignMaskDef> DesignMaskDefs => this.designMaskDefs;
    public IDataItemStore<string, PathingCapabilitiesDef> PathingCapabilitiesDefs => this.pathingCapDefs;
    public IDataItemStore<string, MovementCapabilitiesDef> MovementCapabilitiesDefs => this.movementCapDefs;
    public IDataItemStore<string, HardpointDataDef> HardpointDataDefs => this.hardpointDataDefs;
    public IDataItemStore<string, LanceDef> LanceDefs => this.lanceDefs;
    public IDataItemStore<string, MechLabIncludeDef> MechLabIncludeDefs => this.mechLabIncludeDefs;
    public IDataItemStore<string, StarSystemDef> SystemDefs => this.systemDefs;
    public IDataItemStore<string, CastDef> CastDefs => this.castDefs;
    public IDataItemStore<string, GenderedOptionsListDef> GenderedOptionsListDefs => this.genderedOptionsListDefs;
    public IDataItemStore<string, AudioEventDef> AudioEventDefs => this.audioEventDefs;
    public IDataItemStore<string, ConversationContent> ConversationDefs => this.conversationDefs;
    public IDataItemStore<string, DialogBucketDef> DialogBucketDefs => this.dialogBucketDefs;
    public IDataItemStore<string, SimGameEventDef> SimGameEventDefs => this.simGameEventDefs;
    public IDataItemStore<string, SimGameStatDescDef> SimGameStatDescDefs => this.simGameStatDescDefs;
    public IDataItemStore<string, LifepathNodeDef> LifepathNodeDefs => this.lifepathNodeDefs;
    public IDataItemStore<string, SimGameStringList> SimGameStringLists => this.simGameStringLists;
    public IDataItemStore<string, ContractOverride> ContractOverrides => this.contractOverrides;
    public IDataItemStore<string, ShopDef> Shops => this.shops;
    public IDataItemStore<string, FactionDef> Factions => this.factions;
    public IDataItemStore<string, HeraldryDef> Heraldries => this.heraldries;
    public IDataItemStore<string, ColorSwatch> ColorSwatches => this.colorSwatches;
    public IDataItemStore<string, isogame.Conversation> SimGameConversations => this.simGameConversations;
    public IDataItemStore<string, isogame.ConversationSpeakerList> SimGameSpeakers => this.simGameSpeakers;
    public IDataItemStore<string, SimGameMilestoneDef> SimGameMilestones => this.simGameMilestones;
    public IDataItemStore<string, BackgroundDef> BackgroundDefs => this.backgroundDefs;
    public IDataItemStore<string, ShipModuleUpgrade> ShipUpgradeDefs => this.shipUpgradeDefs;
    public IDataItemStore<string, BaseDescriptionDef> BaseDescriptionDefs => this.baseDescriptionDefs;
    public IDataItemStore<string, SimGameSubstitutionListDef> SimGameSubstitutionDefLists => this.simGameSubstitutionDefLists;
    public IDataItemStore<string, PortraitSettings> PortraitSettings => this.portraitSettings;
    public IDataItemStore<string, SimGameDifficultySettingList> SimGameDifficultySettingLists => this.simGameDifficultySettingLists;
}
