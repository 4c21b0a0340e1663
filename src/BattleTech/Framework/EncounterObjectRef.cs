using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// A reference to an encounter object of type T kept as its GUID, so it survives saves and JSON.
    /// The object itself is found again through the encounter object dictionary
    /// (ReattachReference) or the combat item registry (GetEncounterObject).
    /// </summary>
    [Serializable]
    public class EncounterObjectRef<T> : ISaveable where T : EncounterObjectGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public string EncounterObjectGuid;

        [NonSerialized]
        [JsonIgnore]
        public T encounterObject;

        public EncounterObjectRef()
        {
        }

        public EncounterObjectRef(T encounterObject)
        {
            this.encounterObject = encounterObject;
            this.EncounterObjectGuid = encounterObject == null ? null : encounterObject.encounterObjectGuid;
        }

        public EncounterObjectRef(EncounterObjectRef<T> other)
        {
            if (other != null)
            {
                this.EncounterObjectGuid = other.EncounterObjectGuid;
                this.encounterObject = other.encounterObject;
            }
        }

        public bool HasGuid
        {
            get { return !string.IsNullOrEmpty(this.EncounterObjectGuid); }
        }

        /// <summary>
        /// Looks the object up in the item registry by GUID and keeps it.
        /// </summary>
        public T GetEncounterObject(ItemRegistry itemRegistry)
        {
            if (!this.HasGuid)
            {
                return null;
            }
            T found = itemRegistry.GetItemByGUID<T>(this.EncounterObjectGuid);
            if (found != null)
            {
                this.encounterObject = found;
            }
            return found;
        }

        public void ReattachReference(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            EncounterObjectGameLogic found;
            if (this.HasGuid && encounterObjectDictionary != null && encounterObjectDictionary.TryGetValue(this.EncounterObjectGuid, out found))
            {
                this.encounterObject = found as T;
            }
            else
            {
                this.encounterObject = null;
            }
        }

        /// <summary>
        /// A reference must hold a GUID, that GUID must name an object of the dictionary, and the
        /// object must be a T.
        /// </summary>
        public List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject, string name)
        {
            List<EncounterObjectValidationEntry> list = new List<EncounterObjectValidationEntry>();
            if (!this.HasGuid)
            {
                list.Add(EncounterObjectValidationEntry.GenericGameLogicError(containingObject, string.Format("{0} has no reference set", name)));
                return list;
            }
            EncounterObjectGameLogic found;
            if (encounterObjectDict == null || !encounterObjectDict.TryGetValue(this.EncounterObjectGuid, out found) || found == null)
            {
                list.Add(EncounterObjectValidationEntry.GenericGameLogicError(containingObject, string.Format("{0} refers to missing object {1}", name, this.EncounterObjectGuid)));
            }
            else if (!(found is T))
            {
                list.Add(EncounterObjectValidationEntry.GenericGameLogicError(containingObject, string.Format("{0} refers to {1}, which is not a {2}", name, found.name, typeof(T).Name)));
            }
            return list;
        }

        public int Size()
        {
            return ZENVORIA.Util.Serialization.StorageSpaceString(this.EncounterObjectGuid);
        }

        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutString(this.EncounterObjectGuid);
        }

        public void Load(SerializationStream stream)
        {
            this.EncounterObjectGuid = stream.GetString();
        }

        public void LoadComplete()
        {
        }

        public override string ToString()
        {
            return string.Format("{0}[{1}]", typeof(T).Name, this.EncounterObjectGuid);
        }
    }

    /// <summary>
    /// A reference to an encounter object of any type.
    /// </summary>
    [Serializable, SerializableContract("EncounterObjectRef")]
    public class EncounterObjectRef : EncounterObjectRef<EncounterObjectGameLogic>
    {
        public EncounterObjectRef()
        {
        }

        public EncounterObjectRef(EncounterObjectGameLogic encounterObject) : base(encounterObject)
        {
        }
    }
}
