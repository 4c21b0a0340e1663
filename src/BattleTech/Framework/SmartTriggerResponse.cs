/*
 * A trigger response that waits for one message type, checks an optional conditional, and on
 * success transmits an Activate signal and fires its results. AlwaysInit tracks OnMessage for
 * inputMessage through messageMemory, and ListenToMessages adds the subscription itself. Each
 * incoming message then goes to OnMessage, then Evaluate, then the inherited Transmit. The
 * triggered flag and onlyTriggerOnce together stop repeat firing. Lifecycle, validation and save
 * calls go to the base class first, then to the conditional in conditionalbox when both the box
 * and its CargoVTwo are present.
 */
namespace BattleTech.Framework
{
    using System;
    using System.Collections.Generic;
    using fastJSON;
    using ZENVORIA.Logging;
    using ZENVORIA.Util;
    using SerializableContract = Serialization.SerializableContractAttribute;
    using SerializableMember = Serialization.SerializableMemberAttribute;
    using SerializationTarget = Serialization.SerializationTarget;

    [Serializable]
    [SerializableContract("SmartTriggerResponse")]
    public class SmartTriggerResponse : TriggerResponse
    {
        [SerializableMember(SerializationTarget.All)]
        public bool onlyTriggerOnce = true;

        [SerializableMember(SerializationTarget.All)]
        [MessageTypeEnumOrder]
        public MessageCenterMessageType inputMessage = MessageCenterMessageType.INVALID_UNSET;

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic");

        private MessageCenter messageCenter;

        [SerializableMember(SerializationTarget.All)]
        public bool triggered = false;

        [SerializableMember(SerializationTarget.All)]
        public DesignConditionalBox conditionalbox;

        public SmartTriggerResponse()
        {
        }

        public void ListenToMessages(MessageCenter messageCenter)
        {
            this.messageCenter = messageCenter;
            // Subscribes to inputMessage first, then lets each result register its own listeners
            // on the same MessageCenter.
            this.messageMemory.AddSubscription(this.inputMessage, OnMessage);

            for (int i = 0; i < this.resultList.Count; i++)
            {
                this.resultList[i].ListenToMessages(messageCenter);
            }
        }

        private void OnMessage(MessageCenterMessage message)
        {
            if (this.Evaluate(message))
            {
                logger.Log($"{this.designName} - Conditional passed, sending {this.transmissionList.Count} transmission(s) and firing {this.resultList.Count} result(s)");
                // triggered is set before Transmit. If Transmit causes the same message to arrive
                // again, Evaluate already rejects it when onlyTriggerOnce is set.
                this.triggered = true;

                if (this.onlyTriggerOnce)
                {
                    logger.Log($"{this.designName} - Only triggering once.");
                    this.messageMemory.RemoveSubscription(this.inputMessage, OnMessage);
                }
                // Always sends Activate, whatever the incoming message was; the message itself is
                // handed to the inherited Transmit.
                this.Transmit(message, SignalType.Activate);
            }
        }

        protected override bool Evaluate(MessageCenterMessage message)
        {
            // Checked first, so once a one-shot response has fired, the conditional is not
            // evaluated at all.
            if (this.onlyTriggerOnce && this.triggered)
                return false;

            // Only a conditional that is present and returns false blocks the message; the
            // response's designName is passed to it.
            if (this.conditionalbox != null && this.conditionalbox.CargoVTwo != null && !this.conditionalbox.CargoVTwo.Evaluate(message, this.designName))
                return false;

            return true;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            // Base findings come first, and this method only appends to them.
            var resultList = base.Validate(encounterObjectDict, containingObject);
            EncounterObjectValidationEntry resultEntry;
            if (this.inputMessage == MessageCenterMessageType.INVALID_UNSET)
            {
                resultEntry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, $"SmartTriggerResponse [{designName}]","inputMessage");
                resultList.Add(resultEntry);
            }

            // Exactly one of these three branches runs: a missing box, a box without conditional
            // data, or the conditional's own validation.
            if (this.conditionalbox == null)
            {
                resultEntry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, $"SmartTriggerResponse [{designName}]", "Conditional");
                resultList.Add(resultEntry);
            }
            else if (this.conditionalbox.CargoVTwo == null)
            {
                resultEntry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, $"SmartTriggerResponse [{designName}]", "conditionalbox - conditional data");
                resultList.Add(resultEntry);
            } else
            {
                resultList.AddRange(conditionalbox.CargoVTwo.Validate(encounterObjectDict, containingObject));
            }

            return resultList;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            if (conditionalbox != null)
            {
                conditionalbox.ReattachReferences(encounterObjectDictionary);
            }
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            // Base initialization runs before the conditional is initialized and before OnMessage
            // is tracked.
            base.AlwaysInit(combat);
            if (conditionalbox != null)
            {
                if (conditionalbox.CargoVTwo != null)
                {
                   conditionalbox.CargoVTwo.AlwaysInit(Combat); 
                }
            }
            this.messageMemory.TrackMethod(this.inputMessage, this.OnMessage);
        }

        public override void WillLoadFromSave()
        {
            base.WillLoadFromSave();

            if (conditionalbox != null)
            {
                if (conditionalbox.CargoVTwo != null)
                {
                    conditionalbox.CargoVTwo.WillLoadFromSave();
                }
            }
        }

        public override void BeforeSave()
        {
            base.BeforeSave();
            if (conditionalbox != null)
            {
                if (conditionalbox.CargoVTwo != null)
                {
                   conditionalbox.CargoVTwo.BeforeSave(); 
                }
            }
        }

        public override void EncounterResume()
        {
            base.EncounterResume();

            if (conditionalbox != null)
            {
                if (conditionalbox.CargoVTwo != null)
                {
                   conditionalbox.CargoVTwo.EncounterResume(); 
                }
            }
        }

        public override void ContractInitialize(EncounterObjectGameLogic source)
        {
            base.ContractInitialize(source);
            if (conditionalbox != null)
            {
                if (conditionalbox.CargoVTwo != null)
                {
                    conditionalbox.CargoVTwo.ContractInitialize();
                }
            }
        }

        #region -- SAVE/LOAD --

        public override int Size()
        {
            // Sizes follow Save's order: base data, two bools, the enum, a presence bool, then the
            // box only if it is present.
            var size = base.Size();
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL; // onlyTriggerOnce,
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL; // triggered,
            size += Serialization.StorageSpaceEnum(this.inputMessage);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL; // conditional wrapper nullCheck
            if (this.conditionalbox != null) size += this.conditionalbox.Size();
            return size;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);

            stream.PutBool(this.onlyTriggerOnce);
            stream.PutBool(this.triggered);
            stream.PutEnum<MessageCenterMessageType>(this.inputMessage);
            // The presence flag tells Load whether box data follows, since a null box writes no
            // bytes of its own.
            stream.PutBool(this.conditionalbox != null);
            if (this.conditionalbox != null) this.conditionalbox.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);

            this.onlyTriggerOnce = stream.GetBool();
            this.triggered = stream.GetBool();
            this.inputMessage = stream.GetEnum<MessageCenterMessageType>();
            bool conditionalNotNull = stream.GetBool();
            // When the flag is false, no box is created and the field keeps whatever value it had
            // before Load.
            if (conditionalNotNull)
            {
                this.conditionalbox = new DesignConditionalBox();
                this.conditionalbox.Load(stream);
            }
        }

        #endregion
    }
}
