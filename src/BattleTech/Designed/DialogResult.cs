/*
 * Starts a dialogue when this result fires, and once that dialogue reports completion, sends an
 * Activate signal through transmissionList. Trigger may first pick a random conversation from a
 * bucket, then publishes TriggerDialog. OnDialogueComplete is subscribed through messageMemory so
 * that the subscription can be prepared for saving and updated after load. ListenToMessages relies
 * on messageMemory existing, which AlwaysInit ensures by creating, initializing and registering
 * the handler. Each transmission is taken through the same lifecycle steps as this result:
 * AlwaysInit, ContractInitialize, BeforeSave and EncounterResume.
 */
namespace BattleTech.Designed {
    using System.Collections.Generic;
    using ZENVORIA.Logging;
    using ZENVORIA.Util;
    using BattleTech.Framework;
    using BattleTech.Framework.Save;
    using BattleTech.Serialization;

    [SerializableContract("DialogResult")]
    public class DialogResult : DesignResult {
        #region Members

        [SerializableMember(SerializationTarget.All)]
        public DialogueRef dialogueRef = new DialogueRef();

        /// <summary>
        /// Sent inverted in TriggerDialog: the default true passes false as the message's second
        /// argument.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool isInterrupt = true;

        /// <summary>
        /// Signals transmitted with SignalType.Activate once the referenced dialogue completes.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public SignalResultList transmissionList = new SignalResultList();

        /// <summary>
        /// Holds the dialogue-complete subscription so PrepareForSave and UpdateAfterLoad can carry
        /// it across saves. AlwaysInit creates it when deserialization has left it null.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        protected MessageMemory messageMemory;

        #endregion

        #region Contract Initialization

        public override void ListenToMessages(MessageCenter messageCenter) {
            base.ListenToMessages(messageCenter);

            this.messageMemory.Subscribe(MessageCenterMessageType.OnDialogueComplete, this.OnDialogueComplete, true);
        }

        private void OnDialogueComplete(MessageCenterMessage message) {
            DialogComplete msg = message as DialogComplete;

            // Every dialogue completion arrives here, so only the one whose guid matches the
            // referenced dialogue goes on. Other completions are ignored and leave the
            // subscription in place.
            if (msg.dialogGuid == this.dialogueRef.EncounterObjectGuid) {
                // Clear the save memory due to one time execution
                this.messageMemory.Subscribe(MessageCenterMessageType.OnDialogueComplete, this.OnDialogueComplete, false);

                // Activate goes out only after the handler has unsubscribed, so a later completion
                // of the same dialogue sends nothing more.
                this.transmissionList.Transmit(SignalType.Activate);
            }
        }

        public override void AlwaysInit(CombatGameState combat) {
            if (this.messageMemory == null) {
                this.messageMemory = new MessageMemory();
            }
            // Initialize has to run before TrackMethod and before any Subscribe call, since those
            // use the memory's message center.
            this.messageMemory.Initialize(combat.MessageCenter, "DialogResult");

            // Registers the handler with messageMemory by message type. The memory needs this to
            // reconnect the subscription it restores in UpdateAfterLoad.
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnDialogueComplete, this.OnDialogueComplete);

            base.AlwaysInit(combat);

            for (int i = 0; i < this.transmissionList.Count; i++) {
                this.transmissionList[i].AlwaysInit(combat);
            }
        }

        public override void ContractInitialize() {
            base.ContractInitialize();

            for (int i = 0; i < this.transmissionList.Count; i++) {
                this.transmissionList[i].ContractInitialize();
                // After each transmission's own contract setup, its sourceGuid is reset to an
                // empty string.
                this.transmissionList[i].sourceGuid = string.Empty;
            }
        }

        public override void BeforeSave() {
            base.BeforeSave();

            // The subscription state is prepared before the transmissions run their own
            // BeforeSave.
            this.messageMemory.PrepareForSave();

            for (int transmissionIndex = 0; transmissionIndex < this.transmissionList.Count; transmissionIndex++) {
                this.transmissionList[transmissionIndex].BeforeSave();
            }
        }

        public override void EncounterResume() {
            base.EncounterResume();

            // Restores the subscription state recorded by PrepareForSave before the transmissions
            // resume.
            this.messageMemory.UpdateAfterLoad();
            for (int transmissionIndex = 0; transmissionIndex < this.transmissionList.Count; transmissionIndex++) {
                this.transmissionList[transmissionIndex].EncounterResume();
            }
        }

        #endregion

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // A FromBucket dialogue must pick a random conversation first. If
            // SetRandomConversation fails, an error is logged and nothing is published, so no
            // completion and no Activate follow from this trigger.
            if (this.dialogueRef.encounterObject.dialogueSource == DialogueSourceType.FromBucket
                && !this.dialogueRef.encounterObject.SetRandomConversation()) {
                UnityEngine.Debug.LogError(string.Concat("DialogResult ", this.name, " could not get a random dialog for ", this.dialogueRef.encounterObject.GUID, ", ", this.dialogueRef.encounterObject.dialogBucketId));

                return;
            }

            // With isInterrupt true, the message's second argument is false, and with false it is
            // true.
            TriggerDialog message = new TriggerDialog(this.dialogueRef.EncounterObjectGuid, !this.isInterrupt);
            this.combat.MessageCenter.PublishMessage(message);
        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            ret.AddRange(this.transmissionList.Validate(encounterObjectDict, "EncounterLayer - DialogResult.TransmissionList", containingObject));

            ret.AddRange(this.dialogueRef.Validate(encounterObjectDict, containingObject, "DialogResult.dialogueRef"));

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            size += this.dialogueRef.Size();
            // Adds one bool for isInterrupt after the reference, matching the two values Save
            // writes after the base data.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);

            this.dialogueRef.Save(stream);
            stream.PutBool(this.isInterrupt);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);

            this.dialogueRef.Load(stream);
            // Read in the same order Save wrote them: reference first, then isInterrupt.
            this.isInterrupt = stream.GetBool();
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        #endregion
    }
}
