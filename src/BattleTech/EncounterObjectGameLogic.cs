using System;
using System.Collections.Generic;
using BattleTech.Framework.Save;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base of every object placed in an encounter (spawners, regions, chunks, objectives ...).
    /// The encounter layer drives the life cycle: BuildEncounterObjectDictionary and
    /// BuildItemRegistry register the object, AlwaysInit hands it the combat state and sets up its
    /// message memory, ContractInitialize applies the contract, EncounterStart (new game) or
    /// EncounterResume (loaded game) begin play. SetState moves the object between Active, Inactive
    /// and Finished; an active object is subscribed to its messages (SubscribeToMessages).
    /// </summary>
    [SerializableContract("EncounterObjectGameLogic")]
    public class EncounterObjectGameLogic : MonoBehaviour, ITaggedItem, ISaveable, IJsonTemplated, IEncounterLifeSequence
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog encounterLogger = Logger.GetLogger("EncounterLogic");

        [SerializableMember(SerializationTarget.All)]
        public string encounterObjectGuid = Guid.NewGuid().ToString();

        [SerializableMember(SerializationTarget.All)]
        public TagSet encounterTags = new TagSet();

        /// <summary>
        /// The state the object enters at EncounterStart. ControlledByContract leaves it to the
        /// contract (a chunk's state is set by the contract override).
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectStatus startingStatus = EncounterObjectStatus.Active;

        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectStatus currentStatus = EncounterObjectStatus.Nothing;

        [SerializableMember(SerializationTarget.All)]
        public MessageMemory messageMemory = new MessageMemory();

        [NonSerialized]
        [JsonIgnore]
        private CombatGameState combat;

        public EncounterObjectGameLogic()
        {
        }

        public CombatGameState Combat
        {
            get { return this.combat; }
            protected set { this.combat = value; }
        }

        public void SetCombat(CombatGameState combat)
        {
            this.combat = combat;
        }

        public virtual TaggedObjectType Type
        {
            get { return TaggedObjectType.Logic; }
        }

        public string GUID
        {
            get { return this.encounterObjectGuid; }
        }

        public void SetGuid(string newGuid)
        {
            this.encounterObjectGuid = newGuid;
        }

        public string DisplayName
        {
            get { return this.name; }
        }

        public TagSet EncounterTags
        {
            get { return this.encounterTags; }
        }

        public Vector3 Position
        {
            get { return this.transform.position; }
            set { this.transform.position = value; }
        }

        public EncounterObjectStatus CurrentStatus
        {
            get { return this.currentStatus; }
        }

        public bool IsStatusActive
        {
            get { return this.currentStatus == EncounterObjectStatus.Active; }
        }

        /// <summary>
        /// Marks an edited object for saving in the editor; at run time there is nothing to mark.
        /// </summary>
        public static void MakeItDirty2(UnityEngine.Object obj)
        {
        }

        public static void MakeItDirty<T>(T obj) where T : UnityEngine.Object
        {
        }

        /// <summary>
        /// The components of type T on the direct children of parent (not deeper), in child order.
        /// </summary>
        public static T[] GetDirectChildArray<T>(Component parent, bool includeInactive) where T : Component
        {
            List<T> list = new List<T>();
            Transform parentTransform = parent.transform;
            for (int i = 0; i < parentTransform.childCount; i++)
            {
                Transform child = parentTransform.GetChild(i);
                if (!includeInactive && !child.gameObject.activeInHierarchy)
                {
                    continue;
                }
                T component = child.GetComponent<T>();
                if (component != null)
                {
                    list.Add(component);
                }
            }
            return list.ToArray();
        }

        //--------------------------------------------------------------------------------------------
        // Life cycle
        //--------------------------------------------------------------------------------------------
        public virtual void BuildEncounterObjectDictionary(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            if (string.IsNullOrEmpty(this.encounterObjectGuid))
            {
                this.encounterObjectGuid = Guid.NewGuid().ToString();
            }
            encounterObjectDictionary[this.encounterObjectGuid] = this;
        }

        public virtual void BuildItemRegistry(CombatGameState combat)
        {
            combat.ItemRegistry.AddItem(this);
        }

        /// <summary>
        /// Runs for a new and for a loaded game: keeps the combat state and readies the message
        /// memory. Subclasses track their handlers here (messageMemory.TrackMethod).
        /// </summary>
        public virtual void AlwaysInit(CombatGameState combat)
        {
            this.combat = combat;
            if (this.messageMemory == null)
            {
                this.messageMemory = new MessageMemory();
            }
            this.messageMemory.Initialize(combat.MessageCenter, this.encounterObjectGuid);
            // Signals reach an object whatever its state (an inactive chunk is activated by one),
            // so this subscription is not part of the message memory.
            combat.MessageCenter.RemoveSubscriber(MessageCenterMessageType.SignalGameLogic, this.OnSignal);
            combat.MessageCenter.AddSubscriber(MessageCenterMessageType.SignalGameLogic, this.OnSignal);
        }

        /// <summary>
        /// A signal addressed to this object: Activate, Deactivate and Finish change its state,
        /// Trigger (and a Relay) calls Trigger.
        /// </summary>
        private void OnSignal(MessageCenterMessage message)
        {
            SignalGameLogic signal = message as SignalGameLogic;
            if (signal == null || signal.affectedObjectGuid != this.encounterObjectGuid)
            {
                return;
            }
            switch (signal.signalType)
            {
                case BattleTech.Framework.SignalType.Activate:
                    this.SetState(EncounterObjectStatus.Active);
                    break;
                case BattleTech.Framework.SignalType.Deactivate:
                    this.SetState(EncounterObjectStatus.Inactive);
                    break;
                case BattleTech.Framework.SignalType.Finish:
                    this.SetState(EncounterObjectStatus.Finished);
                    break;
                default:
                    this.Trigger(message);
                    break;
            }
        }

        public virtual void Trigger(MessageCenterMessage message)
        {
        }

        private void OnDestroy()
        {
            if (this.combat != null && this.combat.MessageCenter != null)
            {
                this.combat.MessageCenter.RemoveSubscriber(MessageCenterMessageType.SignalGameLogic, this.OnSignal);
            }
        }

        public virtual void ContractInitialize()
        {
        }

        public virtual void OnStarting()
        {
        }

        /// <summary>
        /// The chunk this object belongs to (the nearest one above it), or null.
        /// </summary>
        public EncounterChunkGameLogic ParentChunk
        {
            get
            {
                Transform parent = this.transform.parent;
                return parent == null ? null : parent.GetComponentInParent<EncounterChunkGameLogic>();
            }
        }

        /// <summary>
        /// New game: the object enters its starting state. An object inside a chunk waits for the
        /// chunk, which activates it when the chunk itself becomes active.
        /// </summary>
        public virtual void EncounterStart()
        {
            if (this.startingStatus == EncounterObjectStatus.ControlledByContract || this.startingStatus == EncounterObjectStatus.Nothing)
            {
                return;
            }
            if (this.startingStatus == EncounterObjectStatus.Active && this.ParentChunk != null)
            {
                return;
            }
            this.SetState(this.startingStatus);
        }

        /// <summary>
        /// Loaded game: the subscriptions saved in the message memory come back; an active object
        /// without saved subscriptions subscribes again.
        /// </summary>
        public virtual void EncounterResume()
        {
            if (this.messageMemory != null && this.messageMemory.HasSerializationData)
            {
                this.messageMemory.UpdateAfterLoad();
            }
            else if (this.IsStatusActive)
            {
                this.SubscribeToMessages(true);
            }
        }

        public virtual void BeforeSave()
        {
            if (this.messageMemory != null)
            {
                this.messageMemory.PrepareForSave();
            }
        }

        public void SetState(EncounterObjectStatus newStatus)
        {
            if (this.currentStatus == newStatus)
            {
                return;
            }
            EncounterObjectStatus oldStatus = this.currentStatus;
            if (oldStatus == EncounterObjectStatus.Active)
            {
                this.OnExitActive();
            }
            this.currentStatus = newStatus;
            switch (newStatus)
            {
                case EncounterObjectStatus.Active:
                    this.OnEnterActive();
                    break;
                case EncounterObjectStatus.Inactive:
                    this.OnEnterInactive();
                    break;
                case EncounterObjectStatus.Finished:
                    this.OnEnterFinished();
                    break;
            }
        }

        public virtual void OnEnterActive()
        {
            this.SubscribeToMessages(true);
        }

        public virtual void OnExitActive()
        {
            this.SubscribeToMessages(false);
        }

        public virtual void OnEnterInactive()
        {
        }

        public virtual void OnEnterFinished()
        {
        }

        protected virtual void SubscribeToMessages(bool shouldAdd)
        {
        }

        //--------------------------------------------------------------------------------------------
        // Validation and logging
        //--------------------------------------------------------------------------------------------
        public virtual List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> list = new List<EncounterObjectValidationEntry>();
            if (string.IsNullOrEmpty(this.encounterObjectGuid))
            {
                list.Add(EncounterObjectValidationEntry.GenericGameLogicError(this, "has no encounterObjectGuid"));
            }
            else
            {
                EncounterObjectGameLogic other;
                if (encounterObjectDict != null && encounterObjectDict.TryGetValue(this.encounterObjectGuid, out other) && other != this)
                {
                    list.Add(EncounterObjectValidationEntry.GenericGameLogicError(this, "shares its guid with " + other.name));
                }
            }
            return list;
        }

        public void LogMessage(string message)
        {
            encounterLogger.Log(string.Format("{0}[{1}] - {2}", this.name, this.encounterObjectGuid, message));
        }

        public void LogWarning(string message)
        {
            encounterLogger.LogWarning(string.Format("{0}[{1}] - {2}", this.name, this.encounterObjectGuid, message));
        }

        public void LogError(string message, bool showInEditor)
        {
            encounterLogger.LogError(string.Format("{0}[{1}] - {2}", this.name, this.encounterObjectGuid, message));
        }

        //--------------------------------------------------------------------------------------------
        // Save / Load: the guid and the current state; subclasses append their own fields.
        //--------------------------------------------------------------------------------------------
        public virtual int Size()
        {
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.encounterObjectGuid);
            size += ZENVORIA.Util.Serialization.StorageSpaceEnum(this.currentStatus);
            return size;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutString(this.encounterObjectGuid);
            stream.PutEnum(this.currentStatus);
        }

        public virtual void Load(SerializationStream stream)
        {
            this.encounterObjectGuid = stream.GetString();
            this.currentStatus = stream.GetEnum<EncounterObjectStatus>();
        }

        public virtual void LoadComplete()
        {
        }

        public virtual string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public virtual void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public virtual string GenerateJSONTemplate()
        {
            return this.ToJSON();
        }
    }
}
