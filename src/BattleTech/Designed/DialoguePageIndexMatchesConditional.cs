/*
 * Passes only for a dialogue-continue message from the referenced dialogue whose conversation
 * index equals conversationIndex, so a response can react to one specific page. Any other message
 * type fails, and the failure log shows the received index, or null when the message was not a
 * continue message. The dialogue ref and the index are saved after the base data, and the ref is
 * relinked in ReattachReferences.
 */
using System.Collections.Generic;
using BattleTech.Serialization;
using BattleTech.Framework;

namespace BattleTech.Designed
{
    [SerializableContract("DialoguePageIndexMatchesConditional")]
    public class DialoguePageIndexMatchesConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public int conversationIndex;

        [SerializableMember(SerializationTarget.All)]
        public DialogueRef dialogue = new DialogueRef();

        public DialoguePageIndexMatchesConditional() : base() { }

        #region Accessors
        public string dialogueGuid { get { return this.dialogue.EncounterObjectGuid; } }

        #endregion
        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            var dialogueMessage = message as DialogueContinueMessage;
            // All three checks must hold; a DialogComplete message never matches, because only the
            // continue message type is cast.
            if (dialogueMessage != null && dialogueMessage.dialogGuid == this.dialogueGuid && dialogueMessage.conversationIdx == this.conversationIndex)
            {
                this.LogEvaluationPassed("DialogueGuid and conversation Index matches", responseName);
                return true;
            }
            // Example: a continue message with index 2 for the wrong page logs [2]; any other
            // message type logs [null].
            var dialogueMessageString = dialogueMessage != null ? dialogueMessage.conversationIdx.ToString() : "null";
            string errorString = string.Format("DialogueGuid or conversation Index [{0}] ddn't match", dialogueMessageString);
            this.LogEvaluationFailed(errorString, responseName);

            return false;
        }
        #region Validation
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            list.AddRange(this.dialogue.Validate(encounterObjectDict, containingObject, "DialoguePageIndexMatchesConditional.dialogue"));

            return list;
        }

        #endregion

        #region Save/Load

        /// <summary>
        /// Adds one int for conversationIndex, matching the PutInt in Save.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
            num += this.dialogue.Size();

            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            return num;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
            this.dialogue.Save(stream);
            // The index is written after the dialogue ref, and Load must read it in that same
            // position.
            stream.PutInt(this.conversationIndex);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
            this.dialogue.Load(stream);
            this.conversationIndex = stream.GetInt();

        }
        #endregion

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            this.dialogue.ReattachReference(encounterObjectDictionary);
        }

    }
}
