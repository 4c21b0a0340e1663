/*
 * Defines encounter event messages and the hub that delivers them. Each message class fixes its
 * MessageCenterMessageType and keeps its base's binary layout, except TriggerDialog, which appends
 * an Async flag. Each message also serializes itself to JSON under its own concrete type.
 * MessageCenter keeps a list of delegates per message type. PublishMessage stamps a message with
 * the next index, then runs the handlers for its type and then those for AllMessages, all
 * synchronously on the caller's thread. Because routing follows MessageType, a subclass that
 * overrides it, such as ContractObjectiveSucceeded, reaches only its own type's subscribers and
 * AllMessages.
 */
using System;
using BattleTech.Networking;
using BattleTech.Serialization;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base for the region enter, occupy and exit events. It adds no fields of its own; the two
    /// properties only give names to ids the base already stores.
    /// </summary>
    public abstract class RegionMessageBase : EncounterObjectMessage
    {
        public string RegionGuid { get { return affectedObjectGuid; } }
        public string ActorGuid { get { return actingObjectGuid; } }

        /// <summary>
        /// The base receives the actor first and the region second, which is the reverse of this
        /// constructor's parameter order. Subclasses pass regionGuid first, and the swap happens
        /// only here.
        /// </summary>
        protected RegionMessageBase(string regionGuid, string actorGuid) : base(actorGuid, regionGuid)
        {
        }

        #region Overrides
        /// <summary>
        /// These overrides only forward to the base, so every region message has exactly the base
        /// message's binary layout.
        /// </summary>
        public override int Size()
        {
            return base.Size();
        }
        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        public override void LoadComplete()
        {
            base.LoadComplete();
        }
        #endregion
    }

    public class RegionEntered : RegionMessageBase
    {
        public RegionEntered(string regionGuid, string actorGuid) : base(regionGuid, actorGuid)
        {
        }

        /// <summary>
        /// This is the routing key: PublishMessage delivers by this value, so it decides which
        /// subscribers see the message.
        /// </summary>
        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRegionEntered; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<RegionEntered>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<RegionEntered>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is a throwaway instance built from placeholder ids, an empty region and
            // a null actor, and serialized to show the JSON shape.
            return JSONSerializationUtility.ToJSON<RegionEntered>(new RegionEntered(string.Empty, null));
        }
    }

    public class RegionOccupied : RegionMessageBase
    {
        public RegionOccupied(string regionGuid, string actorGuid) : base(regionGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRegionOccupied; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<RegionOccupied>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<RegionOccupied>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<RegionOccupied>(new RegionOccupied(string.Empty, null));
        }
    }

    public class RegionExited : RegionMessageBase
    {
        public RegionExited(string regionGuid, string actorGuid) : base(regionGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnRegionExited; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<RegionExited>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<RegionExited>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<RegionExited>(new RegionExited(string.Empty, null));
        }
    }



    /// <summary>
    /// Objective events carry one id, which is stored in both base slots; ObjectiveGuid reads it
    /// back from actingObjectGuid.
    /// </summary>
    public abstract class ObjectiveMessage : EncounterObjectMessage
    {
        public string ObjectiveGuid { get { return actingObjectGuid; } }
        public ObjectiveMessage(string objectiveGUID) : base(objectiveGUID, objectiveGUID)
        {
        }
    }

    public class ObjectiveActivated : ObjectiveMessage
    {
        public ObjectiveActivated(string objectiveGUID) : base(objectiveGUID)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnObjectiveActivated; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveActivated>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ObjectiveActivated>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // A placeholder id fills the template instance; the id is never looked up.
            return JSONSerializationUtility.ToJSON<ObjectiveActivated>(new ObjectiveActivated("0"));
        }
    }

    public class ObjectiveUpdated : ObjectiveMessage
    {
        public ObjectiveUpdated(string objectiveGUID) : base(objectiveGUID)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnObjectiveUpdated; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveUpdated>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ObjectiveUpdated>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveUpdated>(new ObjectiveUpdated("0"));
        }
    }

    /// <summary>
    /// ObjectiveSucceeded overrides the binary members only to forward them, which keeps the base
    /// layout, and ContractObjectiveSucceeded inherits these overrides.
    /// </summary>
    public class ObjectiveSucceeded : ObjectiveMessage
    {
        public ObjectiveSucceeded(string objectiveGuid) : base(objectiveGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnObjectiveSucceeded; } }

        #region Overrides
        public override int Size()
        {
            return base.Size();
        }
        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        public override void LoadComplete()
        {
            base.LoadComplete();
        }
        #endregion

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveSucceeded>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ObjectiveSucceeded>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveSucceeded>(new ObjectiveSucceeded(null));
        }
    }

    /// <summary>
    /// Inherits ObjectiveSucceeded's storage and changes only its message type and its JSON type.
    /// Since PublishMessage routes by MessageType, subscribers to OnObjectiveSucceeded do not
    /// receive it. To see it, a handler must subscribe to OnContractObjectiveSucceeded or
    /// AllMessages.
    /// </summary>
    public class ContractObjectiveSucceeded : ObjectiveSucceeded
    {
        public ContractObjectiveSucceeded(string objectiveGuid) : base(objectiveGuid)
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnContractObjectiveSucceeded;}
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ContractObjectiveSucceeded>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ContractObjectiveSucceeded>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ContractObjectiveSucceeded>(new ContractObjectiveSucceeded(null));
        }
    }



    /// <summary>
    /// Same forwarding-only binary overrides as ObjectiveSucceeded, which ContractObjectiveFailed
    /// inherits.
    /// </summary>
    public class ObjectiveFailed : ObjectiveMessage
    {
        public ObjectiveFailed(string objectiveGuid) : base(objectiveGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnObjectiveFailed; } }

        #region Overrides
        public override int Size()
        {
            return base.Size();
        }
        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        public override void LoadComplete()
        {
            base.LoadComplete();
        }
        #endregion

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveFailed>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ObjectiveFailed>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveFailed>(new ObjectiveFailed(null));
        }
    }

    /// <summary>
    /// Same pattern as ContractObjectiveSucceeded: it keeps ObjectiveFailed's binary layout but has
    /// its own message type. It therefore reaches only OnContractObjectiveFailed and AllMessages
    /// subscribers.
    /// </summary>
    public class ContractObjectiveFailed : ObjectiveFailed
    {
        public ContractObjectiveFailed(string objectiveGuid) : base(objectiveGuid)
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnContractObjectiveFailed; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ContractObjectiveFailed>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ContractObjectiveFailed>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ContractObjectiveFailed>(new ContractObjectiveFailed(null));
        }
    }


    /// <summary>
    /// Like the objective messages, it stores its single id in both base slots, but it exposes no
    /// property for reading it back.
    /// </summary>
    public class AutoComplete : EncounterObjectMessage
    {
        public AutoComplete(string autoCompleteGuid) : base(autoCompleteGuid, autoCompleteGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnAutoComplete; } }

        #region Overrides
        public override int Size()
        {
            return base.Size();
        }
        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        public override void LoadComplete()
        {
            base.LoadComplete();
        }
        #endregion
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AutoComplete>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AutoComplete>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<AutoComplete>(new AutoComplete(null));
        }
    }

    public class TriggerSpawn : EncounterObjectMessage
    {
        /// <summary>
        /// The cast gives the null a string type for constructor overload resolution. The spawner
        /// id fills the second slot, the same slot that TriggerDialog reads back as its dialog id.
        /// </summary>
        public TriggerSpawn(string spawnerGUID) : base((string)null, spawnerGUID)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.TriggerSpawn; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TriggerSpawn>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TriggerSpawn>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<TriggerSpawn>(new TriggerSpawn("0"));
        }
    }

    public class PlayerLanceSpawned : EncounterObjectMessage
    {
        /// <summary>
        /// Puts the spawner id in both slots, unlike TriggerSpawn, which leaves the first slot
        /// null.
        /// </summary>
        public PlayerLanceSpawned(string spawnerGUID) : base(spawnerGUID, spawnerGUID)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnPlayerLanceSpawned; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerLanceSpawned>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerLanceSpawned>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PlayerLanceSpawned>(new PlayerLanceSpawned("0"));
        }
    }



    /// <summary>
    /// Dropship events share one id in both base slots; DropshipGuid reads it from
    /// actingObjectGuid.
    /// </summary>
    public abstract class DropshipMessage : EncounterObjectMessage
    {
        public string DropshipGuid { get { return actingObjectGuid; } }

        public DropshipMessage(string dropshipGUID) : base(dropshipGUID, dropshipGUID)
        {
        }
    }

    public class DropshipLandedMessage : DropshipMessage
    {
        public DropshipLandedMessage(string dropshipGuid) : base(dropshipGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnDropshipLanded; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DropshipLandedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DropshipLandedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DropshipLandedMessage>(new DropshipLandedMessage("0"));
        }
    }

    public class DropshipDropoffUnitsMessage : DropshipMessage
    {
        public DropshipDropoffUnitsMessage(string dropshipGuid) : base(dropshipGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnDropshipDropoffUnits; } }
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DropshipDropoffUnitsMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DropshipDropoffUnitsMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DropshipDropoffUnitsMessage>(new DropshipDropoffUnitsMessage("0"));
        }
    }

    public class DropshipAnimationCompleteMessage : DropshipMessage
    {
        public DropshipAnimationCompleteMessage(string dropshipGuid) : base(dropshipGuid)
        {
        }
        
        public override MessageCenterMessageType MessageType{
            get{ 
                return MessageCenterMessageType.OnDropshipAnimationComplete;
            }
        }

        public override string ToJSON(){
            return JSONSerializationUtility.ToJSON<DropshipAnimationCompleteMessage>(this);
        }

        public override void FromJSON(string json){
            JSONSerializationUtility.FromJSON<DropshipAnimationCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate(){
            return JSONSerializationUtility.ToJSON<DropshipAnimationCompleteMessage>(new DropshipAnimationCompleteMessage("0"));
        }
    }

    /// <summary>
    /// Carries a dialog id and an Async flag. Only Async is added to the binary form by the
    /// overrides below.
    /// </summary>
    public class TriggerDialog : EncounterObjectMessage
    {
        public string DialogID { get { return affectedObjectGuid; } }

        /// <summary>
        /// The private setter means only the constructor and Load assign it.
        /// </summary>
        public bool Async { get; private set; }

        /// <summary>
        /// Same slot layout as TriggerSpawn: null first and the dialog id second, which DialogID
        /// reads back through affectedObjectGuid.
        /// </summary>
        public TriggerDialog(string dialogGuid, bool async) : base((string)null, dialogGuid)
        {
            Async = async;
        }

        public override MessageCenterMessageType MessageType{
            get{
                return MessageCenterMessageType.OnTriggerDialog;
            }
        }

        /// <summary>
        /// Space is the base's size plus the storage for the dialog id string plus one bool.
        /// </summary>
        public override int Size()
        {
            int size = base.Size();
            size += ZENVORIA.Util.Serialization.StorageSpaceString(DialogID);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            return size;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Async is written after all base fields, and Load reads it back at the same point.
            // Any field added later must be written and read in matching order, or every later
            // read shifts.
            stream.PutBool(Async);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Read only after base.Load has consumed the base fields, mirroring the order in Save.
            Async = stream.GetBool();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TriggerDialog>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TriggerDialog>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses an empty dialog id and a false Async flag.
            return JSONSerializationUtility.ToJSON<TriggerDialog>(new TriggerDialog(String.Empty, false));
        }
    }
    /// <summary>
    /// The game's message hub: PublishMessage hands a message to every subscriber of its type, then
    /// to every subscriber of AllMessages. Subscribers added or removed by a handler take effect
    /// from the next message on. A message is delivered once (hasBeenPublished) and numbered in the
    /// order of publishing (messageIndex).
    /// </summary>
    public class MessageCenter
    {
        /// <summary>
        /// Static and shared by every MessageCenter; here it only warns about republished messages.
        /// </summary>
        private static readonly ILog logger = Logger.GetLogger("MessageCenter");

        /// <summary>
        /// Starts at 0 and is incremented once per delivered message, so the first published
        /// message gets 0 and the next gets 1. A republished message does not consume an index.
        /// </summary>
        private int nextMessageIndex;

        /// <summary>
        /// Handler lists are keyed by message type, created on the first subscription and never
        /// deleted. A list can become empty, and Deliver treats an empty list like a missing one.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<MessageCenterMessageType, System.Collections.Generic.List<ReceiveMessageCenterMessage>> subscribers =
            new System.Collections.Generic.Dictionary<MessageCenterMessageType, System.Collections.Generic.List<ReceiveMessageCenterMessage>>();

        /// <summary>
        /// Appends without checking for duplicates. Adding the same handler twice makes it run
        /// twice per message, and undoing that takes two removals.
        /// </summary>
        public void AddSubscriber(MessageCenterMessageType messageType, ReceiveMessageCenterMessage subscriber)
        {
            System.Collections.Generic.List<ReceiveMessageCenterMessage> list;
            if (!this.subscribers.TryGetValue(messageType, out list))
            {
                list = new System.Collections.Generic.List<ReceiveMessageCenterMessage>();
                this.subscribers.Add(messageType, list);
            }
            list.Add(subscriber);
        }

        /// <summary>
        /// Delegates compare by target and method, so a new delegate over the same method removes
        /// the one added earlier (one entry per call).
        /// </summary>
        public void RemoveSubscriber(MessageCenterMessageType messageType, ReceiveMessageCenterMessage subscriber)
        {
            System.Collections.Generic.List<ReceiveMessageCenterMessage> list;
            // Unknown types and absent handlers are ignored, since List.Remove just returns false
            // for them.
            if (this.subscribers.TryGetValue(messageType, out list))
            {
                list.Remove(subscriber);
            }
        }

        /// <summary>
        /// A subscriber that stays until it returns true for a message it handled, and is then
        /// removed.
        /// </summary>
        public void AddFiniteSubscriber(MessageCenterMessageType messageType, Func<MessageCenterMessage, bool> subscriber)
        {
            // Declared before it is assigned so the anonymous method can capture the variable and
            // remove itself. The removal targets the wrapper, because that is what the list holds,
            // not the caller's Func.
            ReceiveMessageCenterMessage wrapper = null;
            wrapper = delegate (MessageCenterMessage message)
            {
                // Removing during delivery is safe because Deliver iterates a copy. The wrapper
                // has still run for this message and will not see the next one. Callers never
                // receive the wrapper, so returning true is how it leaves the list through these
                // methods.
                if (subscriber(message))
                {
                    RemoveSubscriber(messageType, wrapper);
                }
            };
            AddSubscriber(messageType, wrapper);
        }

        /// <summary>
        /// Registers when subscribe is true and unregisters otherwise. Removal matches only if the
        /// caller passes an equal delegate both times.
        /// </summary>
        public void Subscribe(MessageCenterMessageType messageType, ReceiveMessageCenterMessage subscriber, bool subscribe)
        {
            if (subscribe)
            {
                AddSubscriber(messageType, subscriber);
            }
            else
            {
                RemoveSubscriber(messageType, subscriber);
            }
        }

        public void PublishMessage(MessageCenterMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }
            // A second publish of the same instance is dropped with a warning and keeps the index
            // from its first publish.
            if (message.hasBeenPublished)
            {
                logger.LogWarning("Message " + message.MessageType + " was already published; not delivered again");
                return;
            }
            message.hasBeenPublished = true;
            // The index is set before any handler runs, so handlers can read it. For example, on a
            // new center the first message gets 0 and nextMessageIndex becomes 1.
            message.messageIndex = this.nextMessageIndex++;
            // Handlers run in subscription order, type-specific ones first. A handler that
            // publishes another message delivers that message completely before the first
            // message's remaining handlers run. Exceptions are not caught here, so one thrown by a
            // handler stops the rest of this delivery, including the AllMessages pass.
            Deliver(message.MessageType, message);
            // Skipped when the message itself is typed AllMessages, so those subscribers receive
            // it once rather than twice.
            if (message.MessageType != MessageCenterMessageType.AllMessages)
            {
                Deliver(MessageCenterMessageType.AllMessages, message);
            }
        }

        private void Deliver(MessageCenterMessageType messageType, MessageCenterMessage message)
        {
            System.Collections.Generic.List<ReceiveMessageCenterMessage> list;
            // A missing list or an empty one means there is nothing to deliver.
            if (!this.subscribers.TryGetValue(messageType, out list) || list.Count == 0)
            {
                return;
            }
            // A copy, so handlers may subscribe or unsubscribe while the message is delivered.
            ReceiveMessageCenterMessage[] current = list.ToArray();
            for (int i = 0; i < current.Length; i++)
            {
                current[i](message);
            }
        }
    }
}
