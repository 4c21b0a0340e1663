/*
 * Wraps a WorkOrderEntry so it can be saved through a serialization contract, and gives it a GUID
 * that forwards to the wrapped entry when there is one.
 */
using System;
using BattleTech.Serialization;


namespace BattleTech.Save
{    
    [SerializableContract("WorkOrderEntryRef")]
    public class WorkOrderEntryRef : IGuid
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        private String guid;

        [SerializableMember(SerializationTarget.SaveGame)]
        public WorkOrderEntry entry;
        /// <summary>
        /// A null entry leaves the GUID unset until SetGuid is called.
        /// </summary>
        public WorkOrderEntryRef(WorkOrderEntry newEntry) {
            if (newEntry == null) {
                entry = null;
            } else { 
                entry = newEntry;
                this.GUID = newEntry.GUID;
            }
        }
        
        private WorkOrderEntryRef() {
        }

        /// <summary>
        /// With an entry present, reads and writes go to that entry, and the private guid field is
        /// bypassed.
        /// </summary>
        public string GUID {
            get {
                if (entry != null) { return entry.GUID; }
                return guid;
            }
            set {
                if (entry != null) { entry.SetGuid(value); }
                else { guid = value; }
            }
        }

        public void SetGuid(string newGuid) { GUID = newGuid; }


    }

}
