/*
 * Passes when the message being evaluated is a dialog-complete or dialogue-continue message whose
 * dialog guid equals the referenced dialogue's guid. Any other message type, or a different guid,
 * fails. Validate checks the dialogue reference, and Save and Load persist it after the base data.
 * After loading, ReattachReferences relinks the ref to the live encounter object.
 */
using System.Collections.Generic;
using BattleTech.Serialization;
using BattleTech.Framework;

namespace BattleTech.Designed
{
    [SerializableContract("DialogueMatchesConditional")]
    public class DialogueMatchesConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public DialogueRef dialogue = new DialogueRef();

        public DialogueMatchesConditional() : base() { }

        #region Accessors
        public string dialogueGuid { get { return this.dialogue.EncounterObjectGuid; } }

        #endregion
        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // Both casts use as, so at most one is non-null; only the one matching the message
            // type is compared.
            var dialogueComplete = message as DialogComplete;
            var dialogueContinueMessage = message as DialogueContinueMessage;
            // Example: a DialogueContinueMessage from the same dialogue passes as well as its
            // DialogComplete, so a response using this can react on each continued page and again
            // at the end.
            if ((dialogueComplete != null && dialogueComplete.dialogGuid == this.dialogueGuid) 
                || (dialogueContinueMessage != null && dialogueContinueMessage.dialogGuid == this.dialogueGuid))
            {
                this.LogEvaluationPassed("DialogueGuid matches", responseName);
                return true;
            }
            // Reached for any other message type too, not only for a mismatched guid.
            this.LogEvaluationFailed("DialogueGuid didn't match", responseName);
            return false;
        }

        #region Validation
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);

            list.AddRange(this.dialogue.Validate(encounterObjectDict, containingObject, "DialogueMatchesConditional.Dialogue"));

            return list;
        }

        #endregion
     

        #region Save/Load

        /// <summary>
        /// The size grows only by the dialogue ref, matching Save and Load.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
            num += this.dialogue.Size();
            return num;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
            this.dialogue.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
            this.dialogue.Load(stream);
        }
        #endregion

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        /// <summary>
        /// Relinks the dialogue ref by guid in the given dictionary, so dialogueGuid resolves after
        /// a load.
        /// </summary>
        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            this.dialogue.ReattachReference(encounterObjectDictionary);
        }
    }
}
