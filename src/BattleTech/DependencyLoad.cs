using System;
using BattleTech.Data;
using Newtonsoft.Json;

namespace BattleTech
{
    /// <summary>
    /// The waiting part of DataManager.ILoadDependencies for a def that loads other defs: the def
    /// keeps what it requests and what its DependenciesLoaded checks; this keeps the callback and
    /// the load request, listens for completed requests and runs the callback once all is loaded.
    /// A struct, so a def's field of it needs no setup and copies with the def like plain fields.
    /// </summary>
    public struct DependencyLoad
    {
        private Action onDependenciesLoaded;
        private DataManager.DataManagerLoadRequest loadRequest;

        /// <summary>
        /// The def's CheckDependenciesAfterLoad: on a completed request, once the def's dependencies
        /// are loaded, stops listening and runs the stored callback once.
        /// </summary>
        public void Check(DataManager.ILoadDependencies def, MessageCenterMessage message)
        {
            if (message is DataManagerRequestCompleteMessage && this.onDependenciesLoaded != null
                && def.DependenciesLoaded(this.loadRequest.RequestWeight.AllowedWeight))
            {
                def.DataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(def.CheckDependenciesAfterLoad));
                Action callback = this.onDependenciesLoaded;
                this.onDependenciesLoaded = null;
                callback();
            }
        }

        /// <summary>
        /// The def's RequestDependencies, after it took the data manager: calls back at once and
        /// returns false when the dependencies are loaded; else stores the callback, listens for
        /// completed requests and returns true, and the def then requests its resources.
        /// </summary>
        public bool Start(DataManager.ILoadDependencies def, DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            this.loadRequest = loadRequest;
            if (def.DependenciesLoaded(loadRequest.RequestWeight.AllowedWeight))
            {
                onDependenciesLoaded();
                return false;
            }
            this.onDependenciesLoaded = onDependenciesLoaded;
            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(def.CheckDependenciesAfterLoad));
            return true;
        }
    }

    /// <summary>
    /// Base of the JSON-cached defs that load nothing further: the data manager they were loaded by
    /// is kept and the load completes at once.
    /// </summary>
    public abstract class DefWithoutDependencies<T> : JsonCachedDef<T>, DataManager.ILoadDependencies where T : DefWithoutDependencies<T>, new()
    {
        [JsonIgnore]
        protected DataManager dataManager;

        [JsonIgnore]
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// Nothing further to load.
        /// </summary>
        public bool DependenciesLoaded(uint loadWeight)
        {
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            this.dataManager = dataManager;
            onDependenciesLoaded();
        }
    }
}
