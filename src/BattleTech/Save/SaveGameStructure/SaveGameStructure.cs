/*
 * Keeps an in-memory index of saved games, keyed by instance GUID, and keeps it current through
 * three asynchronous flows: refresh, save and load. Each flow records the request ID it got from
 * the SaveSystem. The BlockLoaded and BlockSaved handlers only store per-request outcomes. The
 * SaveManagerRequestComplete handler reads those stored outcomes, so it relies on them arriving
 * first; it then changes the index and publishes the completion message. Refresh and load each
 * track a single request ID, while overlapping saves are tracked per request in pendingSaves and
 * saveResults. Deletion does not go through requests: every Slot removes its own file through the
 * DeleteSlotFile callback.
 */
using System;
using System.Collections.Generic;
using BattleTech.Save.Core;
using BattleTech.Save.SaveGameStructure.Messages;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech.Save.SaveGameStructure
{
    /// <summary>
    /// The saved games on disk as Instances (one per career or skirmish run, by InstanceGUID),
    /// each with its slot groups and slots. Refresh reads the metadata of every block in the save
    /// folder; Save writes a GameInstanceSave and adds its slot, trimming the slot group to its
    /// cap; Load reads one slot's full save. Each ends with a message on the MessageCenter
    /// (StructureRefreshedMessage, StructureSaveComplete, StructureLoadComplete), published
    /// when the SaveSystem's requests finish (SaveManager.Update).
    /// </summary>
    public class SaveGameStructure
    {
        private static readonly ILog logger = Logger.GetLogger(LoggerNames.SAVE_SAVEMANAGER);

        public const string SAVE_FILE_EXTENSION = ".sav";

        public const SerializationTarget SAVE_TARGET = SerializationTarget.SaveGameAndMetaData;

        private readonly SaveSystem saveSystem;
        private readonly MessageCenter messageCenter;
        private readonly string directory;
        private readonly Dictionary<string, Instance> instances = new Dictionary<string, Instance>();

        /// <summary>
        /// -1 while no refresh is outstanding. OnBlockLoaded counts a block toward the refresh only
        /// while the block's request ID equals this value.
        /// </summary>
        private int refreshRequestID = -1;
        /// <summary>
        /// -1 while no load is outstanding. Only the latest Load is tracked, because a second Load
        /// overwrites this ID and the first load's messages then match nothing.
        /// </summary>
        private int loadRequestID = -1;
        private GameInstanceSave loadedSave;
        /// <summary>
        /// Starts as ERROR, so a load whose BlockLoaded message never arrives is reported as
        /// failed.
        /// </summary>
        private SaveManagerResult loadResult = SaveManagerResult.ERROR;

        /// <summary>
        /// Holds saves in flight by request ID. Keeping the object lets the slot be built from it
        /// after a successful write, without reading the file back.
        /// </summary>
        private readonly Dictionary<int, GameInstanceSave> pendingSaves = new Dictionary<int, GameInstanceSave>();
        /// <summary>
        /// Write results from BlockSaved, by request ID. A request that has no entry here at
        /// completion counts as failed.
        /// </summary>
        private readonly Dictionary<int, SaveManagerResult> saveResults = new Dictionary<int, SaveManagerResult>();

        private SaveStrucureStats stats;

        public SaveGameStructure(SaveSystem saveSystem, MessageCenter messageCenter, string directory)
        {
            this.saveSystem = saveSystem;
            this.messageCenter = messageCenter;
            // A null directory becomes the folder root. GetNewPath then builds bare file names
            // with no leading slash.
            this.directory = directory ?? string.Empty;
            // Without a MessageCenter nothing is subscribed. Requests are still issued, but the
            // index is never updated and no messages go out.
            if (messageCenter != null)
            {
                messageCenter.AddSubscriber(MessageCenterMessageType.BlockLoaded, OnBlockLoaded);
                messageCenter.AddSubscriber(MessageCenterMessageType.BlockSaved, OnBlockSaved);
                messageCenter.AddSubscriber(MessageCenterMessageType.SaveManagerRequestComplete, OnRequestComplete);
            }
        }

        public bool Refreshing { get; private set; }

        public bool Loading { get; private set; }

        public bool Saving
        {
            // True from Save until the completion of every save it issued.
            get { return this.pendingSaves.Count > 0; }
        }

        public SaveStrucureStats Stats
        {
            get { return this.stats; }
        }

        public string Directory
        {
            get { return this.directory; }
        }

        ///// QUERIES /////

        public List<InstanceModel> GetAllInstances()
        {
            // Returns a copy, so callers cannot change the index. No sorting is applied.
            return new List<InstanceModel>(this.instances.Values);
        }

        public List<InstanceModel> GetAllCampaignInstances()
        {
            List<InstanceModel> result = new List<InstanceModel>();
            foreach (Instance instance in this.instances.Values)
            {
                // InstanceModel.IsCampaign looks only at the newest slot, so an instance is
                // classed by its most recent save.
                if (instance.IsCampaign)
                {
                    result.Add(instance);
                }
            }
            return result;
        }

        public List<SlotModel> GetAllSkirmishSlots()
        {
            List<SlotModel> result = new List<SlotModel>();
            foreach (Instance instance in this.instances.Values)
            {
                foreach (SlotModel slot in instance.GetAllSlots())
                {
                    if (slot.IsSkirmish)
                    {
                        result.Add(slot);
                    }
                }
            }
            return result;
        }

        public InstanceModel GetInstance(string instanceGUID)
        {
            Instance instance;
            // The null check is needed because Dictionary.TryGetValue throws on a null key. A null
            // GUID returns null instead.
            if (instanceGUID != null && this.instances.TryGetValue(instanceGUID, out instance))
            {
                return instance;
            }
            return null;
        }

        /// <summary>The newest slot of all campaign instances, or null.</summary>
        public SlotModel MostRecentCampaignSave
        {
            get
            {
                Slot newest = null;
                foreach (Instance instance in this.instances.Values)
                {
                    Slot slot = instance.MostRecentSlot;
                    // Only the newest slot of each instance is compared. An instance whose newest
                    // slot is not a campaign slot contributes nothing, even if it has older
                    // campaign slots.
                    if (slot != null && slot.IsCampaign && (newest == null || slot.IsNewerThan(newest)))
                    {
                        newest = slot;
                    }
                }
                return newest;
            }
        }

        ///// REFRESH /////

        /// <summary>Rebuilds the structure from the metadata of the blocks in the save folder.</summary>
        public void Refresh()
        {
            // A Refresh called while another runs is ignored, not queued, and leaves the current
            // index untouched.
            if (this.Refreshing)
            {
                return;
            }
            this.Refreshing = true;
            // The index is emptied and StructureClearedMessage published before the request is
            // issued. Listeners see an empty structure that fills slot by slot as blocks arrive.
            this.instances.Clear();
            this.stats.Clear();
            Publish(new StructureClearedMessage());
            // One request covers the whole folder. OnBlockLoaded expects one message per block
            // under this single ID, then one request-complete.
            this.refreshRequestID = this.saveSystem.LoadAllBlocks<GameInstanceSave>(this.directory);
        }

        ///// SAVE /////

        /// <summary>
        /// Writes the save to a new file in the save folder (serialized now, written off the main
        /// thread); returns the request ID.
        /// </summary>
        public int Save(GameInstanceSave save)
        {
            string path = GetNewPath(save);
            // FileID is set before the write, so the slot built from this same object later points
            // at its file.
            save.FileID = path;
            int requestID = this.saveSystem.SaveBlock<GameInstanceSave>(path, save, SAVE_TARGET, true);
            // Recorded under the returned ID so that OnBlockSaved and OnRequestComplete recognise
            // this request.
            this.pendingSaves[requestID] = save;
            return requestID;
        }

        private string GetNewPath(GameInstanceSave save)
        {
            // Example: GUID "abc" with SaveTime.Ticks 636500000000000000 gives
            // "abc_636500000000000000.sav", and with directory "saves" the path
            // "saves/abc_636500000000000000.sav".
            string fileName = string.Format("{0}_{1}{2}", save.InstanceGUID, save.SaveTime.Ticks, SAVE_FILE_EXTENSION);
            string path = string.IsNullOrEmpty(this.directory) ? fileName : this.directory + "/" + fileName;
            int suffix = 1;
            // While the name is taken, a counter starting at 1 is inserted:
            // "abc_636500000000000000_1.sav", then "_2", and so on until a free name is found.
            while (this.saveSystem.WriteLocation.DoesFileExist(path))
            {
                fileName = string.Format("{0}_{1}_{2}{3}", save.InstanceGUID, save.SaveTime.Ticks, suffix++, SAVE_FILE_EXTENSION);
                path = string.IsNullOrEmpty(this.directory) ? fileName : this.directory + "/" + fileName;
            }
            return path;
        }

        ///// LOAD /////

        /// <summary>Reads the full save of the slot; ends with StructureLoadComplete.</summary>
        public void Load(SlotModel slot)
        {
            if (slot == null)
            {
                // A null slot fails at once. Loading and the tracked request stay as they were.
                Publish(new StructureLoadComplete(false, null));
                return;
            }
            this.Loading = true;
            // The previous load's outcome is cleared, so a stale save cannot be reported for this
            // request.
            this.loadedSave = null;
            this.loadResult = SaveManagerResult.ERROR;
            this.loadRequestID = this.saveSystem.LoadBlock<GameInstanceSave>(slot.FileID, SAVE_TARGET);
        }

        ///// DELETE /////

        public void Delete(SlotModel slotModel)
        {
            // Only Slot objects built by this structure can be deleted. Any other SlotModel is
            // ignored, and no message is sent.
            Slot slot = slotModel as Slot;
            if (slot == null)
            {
                return;
            }
            Instance instance;
            if (this.instances.TryGetValue(slot.InstanceGUID, out instance))
            {
                instance.Delete(slot);
                // An instance left without slots is dropped from the index, so queries never
                // return empty instances.
                if (!instance.HasSlots)
                {
                    this.instances.Remove(slot.InstanceGUID);
                }
            }
            else
            {
                // A slot that is no longer indexed, such as one held from before a Refresh, still
                // deletes its file through its own callback.
                slot.Delete();
            }
            Publish(new SaveDataDeletedMessage());
        }

        public void Delete(InstanceModel instanceModel)
        {
            Instance instance = instanceModel as Instance;
            if (instance == null)
            {
                return;
            }
            // Instance.Delete runs before the key is removed, while the instance is still
            // reachable.
            instance.Delete();
            this.instances.Remove(instance.InstanceGUID);
            Publish(new SaveDataDeletedMessage());
        }

        /// <summary>
        /// Every Slot receives this method as its delete callback. Exceptions from DeleteFile are
        /// logged and not rethrown; Slot.Delete has already set Deleted by then.
        /// </summary>
        private void DeleteSlotFile(Slot slot)
        {
            try
            {
                this.saveSystem.WriteLocation.DeleteFile(slot.FileID);
            }
            catch (Exception e)
            {
                logger.LogException(string.Format("Failed to delete save {0}", slot.FileID), e);
            }
        }

        ///// MESSAGES /////

        private void OnBlockLoaded(MessageCenterMessage message)
        {
            BlockLoadedMessage loaded = (BlockLoadedMessage)message;
            if (loaded.RequestID == this.refreshRequestID)
            {
                GameInstanceSave save = loaded.SaveData as GameInstanceSave;
                // A block is added only when it is a GameInstanceSave, was read OK and has a GUID.
                // Anything else just counts as invalid.
                if (save != null && loaded.Result == SaveManagerResult.OK && !string.IsNullOrEmpty(save.InstanceGUID))
                {
                    AddSave(save);
                    this.stats.SlotsAdded++;
                }
                else
                {
                    this.stats.InvalidSlots++;
                }
            }
            else if (loaded.RequestID == this.loadRequestID)
            {
                // The result is only stored here. The load is published once, from
                // OnRequestComplete.
                this.loadedSave = loaded.SaveData as GameInstanceSave;
                this.loadResult = loaded.Result;
            }
        }

        private void OnBlockSaved(MessageCenterMessage message)
        {
            BlockSavedMessage saved = (BlockSavedMessage)message;
            // BlockSaved messages for requests this structure did not issue are ignored, including
            // those from other SaveSystems on the same MessageCenter.
            if (this.pendingSaves.ContainsKey(saved.RequestID))
            {
                this.saveResults[saved.RequestID] = saved.Result;
            }
        }

        private void OnRequestComplete(MessageCenterMessage message)
        {
            int requestID = ((SaveManagerRequestComplete)message).RequestID;
            if (requestID == this.refreshRequestID)
            {
                this.refreshRequestID = -1;
                this.Refreshing = false;
                Publish(new StructureRefreshedMessage());
            }
            else if (requestID == this.loadRequestID)
            {
                this.loadRequestID = -1;
                this.Loading = false;
                // Both conditions are needed: a block of another type passes an OK result but
                // gives null through the as cast.
                bool success = this.loadResult == SaveManagerResult.OK && this.loadedSave != null;
                GameInstanceSave save = this.loadedSave;
                // Cleared so the structure does not keep the save after handing it to listeners.
                this.loadedSave = null;
                Publish(new StructureLoadComplete(success, success ? save : null));
            }
            else if (this.pendingSaves.ContainsKey(requestID))
            {
                GameInstanceSave save = this.pendingSaves[requestID];
                this.pendingSaves.Remove(requestID);
                SaveManagerResult result;
                // A missing result counts as failure, the same as a result other than OK.
                bool success = this.saveResults.TryGetValue(requestID, out result) && result == SaveManagerResult.OK;
                this.saveResults.Remove(requestID);
                if (success)
                {
                    // The slot is added only after a successful write, so the index never lists a
                    // file whose write failed.
                    Slot slot = AddSave(save);
                    // The lookup cannot miss, because AddSave has just found or created this
                    // instance.
                    Instance instance = this.instances[save.InstanceGUID];
                    // The group's cap is enforced after each save; the slot group of campaign
                    // results (INVALID) is left as it is.
                    if (slot.SlotGroup != SlotGroup.INVALID)
                    {
                        instance.Trim();
                    }
                }
                // StructureSaveComplete is published for failed saves as well, with false.
                Publish(new StructureSaveComplete(success));
            }
        }

        private Slot AddSave(GameInstanceSave save)
        {
            Instance instance;
            if (!this.instances.TryGetValue(save.InstanceGUID, out instance))
            {
                instance = new Instance(save.InstanceGUID);
                this.instances.Add(save.InstanceGUID, instance);
            }
            // Ironman saves map their save reason through a separate table, so the same reason can
            // land in a different slot group.
            SlotGroup group = save.IsIronmanCampaign
                ? ReasonToSlotGroupMapping.GetIronmanSlotGroup(save.SaveReason)
                : ReasonToSlotGroupMapping.GetSlotGroup(save.SaveReason);
            // Each slot is given DeleteSlotFile, which ties Slot.Delete to removing the file from
            // the write location.
            Slot slot = new Slot(save, group, DeleteSlotFile);
            instance.AddSlot(slot);
            return slot;
        }

        private void Publish(MessageCenterMessage message)
        {
            if (this.messageCenter != null)
            {
                this.messageCenter.PublishMessage(message);
            }
        }
    }
}
