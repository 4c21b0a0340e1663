/*
 * Checks whether a referenced dialogue's shown status currently equals a configured value, which
 * defaults to Shown. It ignores the message content. On each evaluation it looks the dialogue up
 * by guid in the combat item registry and compares the status held there.
 */
using System.Collections.Generic;
using BattleTech;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("DialogueStatusConditional")]
    [System.Serializable]
    public class DialogueStatusConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public DialogueRef dialogue = new DialogueRef();

        [SerializableMember(SerializationTarget.All)]
        public DialogueShownStatus dialogueShownStatus = DialogueShownStatus.Shown;

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // The lookup happens at evaluation time, so the result reflects the dialogue's status
            // at the moment the response is evaluated.
            DialogueGameLogic dialogueGameLogic = combat.ItemRegistry.GetItemByGUID<DialogueGameLogic>(dialogue.EncounterObjectGuid);
            if (dialogueGameLogic.dialogueShownStatus == dialogueShownStatus)
            {
                LogEvaluationPassed("Dialogue shown status matches.", responseName);
                return true;
            }
            // The failure log records the dialogue's actual status, so the mismatch can be read
            // from the log.
            LogEvaluationFailed(string.Format("Dialogue shown status[{0}] didn't match.", dialogueGameLogic.dialogueShownStatus.ToString()), responseName);
            return false;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            // Base validation entries come first, then any dialogue reference errors tagged with
            // this field's label.
            List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict, containingObject);
            list.AddRange(dialogue.Validate(encounterObjectDict, containingObject, "DialogueStatusConditional.dialogue"));
            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            dialogue.ReattachReference(encounterObjectDictionary);
        }
    }
}
