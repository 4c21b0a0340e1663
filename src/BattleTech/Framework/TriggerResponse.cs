/*
 * Holds a designer-built reaction made of a list of signals and a list of results, which Transmit
 * fires together with the message that caused it. Lifecycle calls pass to both lists in the same
 * order, signals first and then results. Null result entries are skipped everywhere except
 * Validate, which reports them. ContractInitialize records the owning object's GUID, and
 * AlwaysInit later combines it with designName to name the message memory. Save writes each result
 * as its full type name followed by its own data, and Load recreates each result from that name.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework.Save;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// A designer's response: when fired (Transmit) it sends its signals (transmissionList) and
    /// triggers its results (resultList) with the message that caused it. Evaluate decides whether
    /// a message fires it; the base fires on every message.
    /// </summary>
    [Serializable]
    [SerializableContract("TriggerResponse")]
    public class TriggerResponse : ISaveable, IReferenceHolder, IFrameworkSave
    {
        /// <summary>
        /// Static, so a single logger is shared by every response and subclass; it is kept out of
        /// both serializers.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog triggerLogger = Logger.GetLogger("EncounterLogic");

        [SerializableMember(SerializationTarget.All)]
        public SignalResultList transmissionList = new SignalResultList();

        [SerializableMember(SerializationTarget.All)]
        public List<DesignResult> resultList = new List<DesignResult>();

        [SerializableMember(SerializationTarget.All)]
        public string designName = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public bool designExpand;

        /// <summary>
        /// If deserialization leaves it null, AlwaysInit recreates it and then connects it to the
        /// combat's message center under the owner-based name.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public MessageMemory messageMemory = new MessageMemory();

        /// <summary>
        /// Set only by AlwaysInit, so Combat returns null before that call.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private CombatGameState combat;

        /// <summary>
        /// Not saved, and used only to build the message memory's name in AlwaysInit.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private string ownerGuid;

        public TriggerResponse()
        {
        }

        public CombatGameState Combat
        {
            get { return this.combat; }
        }

        /// <summary>
        /// Subclasses override this to filter messages; the base accepts every message.
        /// </summary>
        protected virtual bool Evaluate(MessageCenterMessage message)
        {
            return true;
        }

        /// <summary>
        /// Sends every signal of the transmission list, then triggers every result with message.
        /// </summary>
        public void Transmit(MessageCenterMessage message, SignalType signalType)
        {
            // Every signal goes out before any result is triggered, and results run in list order.
            this.transmissionList.Transmit(signalType);
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].Trigger(message);
                }
            }
        }

        public virtual void AlwaysInit(CombatGameState combat)
        {
            this.combat = combat;
            if (this.messageMemory == null)
            {
                this.messageMemory = new MessageMemory();
            }
            // For example, owner "abc" with designName "OnDeath" gives "abc.OnDeath". With no
            // owner the name is just designName, and if that is also empty a new random GUID is
            // used, so that name differs on every call.
            string owner = string.IsNullOrEmpty(this.ownerGuid) ? this.designName : this.ownerGuid + "." + this.designName;
            this.messageMemory.Initialize(combat.MessageCenter, string.IsNullOrEmpty(owner) ? Guid.NewGuid().ToString() : owner);
            for (int i = 0; i < this.transmissionList.Count; i++)
            {
                this.transmissionList[i].AlwaysInit(combat);
            }
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].AlwaysInit(combat);
                }
            }
        }

        /// <summary>
        /// source is the encounter object that owns this response; its GUID names the message
        /// memory.
        /// </summary>
        public virtual void ContractInitialize(EncounterObjectGameLogic source)
        {
            // A null source clears the owner, so AlwaysInit names the memory from designName
            // alone. For the name to include the owner, this must run before AlwaysInit.
            this.ownerGuid = source == null ? null : source.encounterObjectGuid;
            for (int i = 0; i < this.transmissionList.Count; i++)
            {
                this.transmissionList[i].ContractInitialize();
                if (source != null)
                {
                    // Every signal is stamped with the owner's GUID as its source. With a null
                    // source the signals keep whatever sourceGuid they already had.
                    this.transmissionList[i].sourceGuid = source.encounterObjectGuid;
                }
            }
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].ContractInitialize();
                }
            }
        }

        public virtual void BeforeSave()
        {
            if (this.messageMemory != null)
            {
                // The memory prepares its save data before the children do. This pairs with
                // EncounterResume, which restores the memory only when such data exists.
                this.messageMemory.PrepareForSave();
            }
            for (int i = 0; i < this.transmissionList.Count; i++)
            {
                this.transmissionList[i].BeforeSave();
            }
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].BeforeSave();
                }
            }
        }

        public virtual void WillLoadFromSave()
        {
            for (int i = 0; i < this.transmissionList.Count; i++)
            {
                this.transmissionList[i].WillLoadFromSave();
            }
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].WillLoadFromSave();
                }
            }
        }

        public virtual void EncounterResume()
        {
            // Skipped when the memory holds no serialization data, so the memory then stays as
            // AlwaysInit set it up.
            if (this.messageMemory != null && this.messageMemory.HasSerializationData)
            {
                this.messageMemory.UpdateAfterLoad();
            }
            for (int i = 0; i < this.transmissionList.Count; i++)
            {
                this.transmissionList[i].EncounterResume();
            }
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].EncounterResume();
                }
            }
        }

        public virtual List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            List<EncounterObjectValidationEntry> list = new List<EncounterObjectValidationEntry>();
            // Signal problems are listed first, then result problems in list order.
            list.AddRange(this.transmissionList.Validate(encounterObjectDict, this.designName, containingObject));
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] == null)
                {
                    // A null entry is reported with its index, for example "resultList Entry #2"
                    // for the third entry, and nothing else is validated for it.
                    list.Add(EncounterObjectValidationEntry.MissingRequiredField(containingObject, this.designName, string.Format("resultList Entry #{0}", i)));
                }
                else
                {
                    list.AddRange(this.resultList[i].Validate(encounterObjectDict, containingObject));
                }
            }
            return list;
        }

        public virtual void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            // Only the results reattach references here; the signals are not given the dictionary.
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].ReattachReferences(encounterObjectDictionary);
                }
            }
        }

        //--------------------------------------------------------------------------------------------
        // Save / Load: the design name, the signals, then each result as its type name and data.
        //--------------------------------------------------------------------------------------------
        public virtual int Size()
        {
            // Must equal exactly what Save writes: the design name, the signals, an int count,
            // then for each result a type-name string plus the result's own size. A null result
            // adds only the size of an empty string.
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.designName);
            size += this.transmissionList.Size();
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < this.resultList.Count; i++)
            {
                DesignResult result = this.resultList[i];
                size += ZENVORIA.Util.Serialization.StorageSpaceString(result == null ? string.Empty : result.GetType().FullName);
                if (result != null)
                {
                    size += result.Size();
                }
            }
            return size;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutString(this.designName);
            this.transmissionList.Save(stream);
            // The count includes null entries, each written as an empty type name with no data
            // after it. For example, results [A, null] write 2, then A's full type name, A's data,
            // and an empty string.
            stream.PutInt(this.resultList.Count);
            for (int i = 0; i < this.resultList.Count; i++)
            {
                DesignResult result = this.resultList[i];
                stream.PutString(result == null ? string.Empty : result.GetType().FullName);
                if (result != null)
                {
                    result.Save(stream);
                }
            }
        }

        public virtual void Load(SerializationStream stream)
        {
            this.designName = stream.GetString();
            // Both lists are replaced rather than appended to, so loading into a used instance
            // does not duplicate entries.
            this.transmissionList = new SignalResultList();
            this.transmissionList.Load(stream);
            int count = stream.GetInt();
            this.resultList = new List<DesignResult>(count);
            for (int i = 0; i < count; i++)
            {
                string typeName = stream.GetString();
                if (string.IsNullOrEmpty(typeName))
                {
                    // The empty name that Save writes for a null entry restores a null at the same
                    // index.
                    this.resultList.Add(null);
                    continue;
                }
                // Looked up by full name only in the assembly that defines DesignResult, so a
                // result type from any other assembly is not found and throws below.
                Type type = typeof(DesignResult).Assembly.GetType(typeName);
                if (type == null || !typeof(DesignResult).IsAssignableFrom(type))
                {
                    // Also throws for a type that exists but does not derive from DesignResult, so
                    // only DesignResult types are ever created from the stream.
                    throw new SerializationException("TriggerResponse: unknown result type " + typeName);
                }
                // Created through ScriptableObject.CreateInstance, as Unity requires for
                // ScriptableObject types, rather than with new. Its fields are then filled by
                // result.Load.
                DesignResult result = (DesignResult)ScriptableObject.CreateInstance(type);
                result.Load(stream);
                this.resultList.Add(result);
            }
        }

        public virtual void LoadComplete()
        {
            // Runs after Load has rebuilt the list; only the non-null results receive
            // LoadComplete.
            for (int i = 0; i < this.resultList.Count; i++)
            {
                if (this.resultList[i] != null)
                {
                    this.resultList[i].LoadComplete();
                }
            }
        }
    }
}
