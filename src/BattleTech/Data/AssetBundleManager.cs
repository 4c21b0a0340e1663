using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Logging;

namespace BattleTech.Data
{
    /// <summary>
    /// Asset bundles by name. No bundles are shipped, so a bundled asset is never found: its
    /// callback is not called, and the DataManager's request timeout fails the load.
    /// </summary>
    public class AssetBundleManager
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("Data.AssetBundleManager");

        private readonly HashSet<string> loadedBundles = new HashSet<string>();

        public bool IsBundleLoaded(string bundleName)
        {
            return bundleName != null && this.loadedBundles.Contains(bundleName);
        }

        public void RequestAsset<T>(BattleTechResourceType resourceType, string id, Action<T> loadedCallback) where T : class
        {
            logger.LogWarning(string.Format("No asset bundle holds {0} {1}", resourceType, id));
        }

        public void UnloadByName(string bundleName, bool unloadAllLoadedObjects)
        {
            if (bundleName != null) this.loadedBundles.Remove(bundleName);
        }

        public void AutoUnloadAll()
        {
            this.loadedBundles.Clear();
        }
    }
}
