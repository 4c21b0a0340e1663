/*
 * Passes when the referenced encounter object currently reports an active status. It resolves the
 * object through the combat item registry each time it is evaluated and does not inspect the
 * incoming message. Validation and reattachment run the base class first and then the single
 * object reference.
 */
using ZENVORIA.Util;
using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("EncounterObjectActiveConditional")]
    public class EncounterObjectActiveConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef encounterObjectToCheck = new EncounterObjectRef();

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // The reference resolves through the live item registry, so a change in the object's
            // status is seen at the next evaluation.
            EncounterObjectGameLogic encounterObjectGameLogic = encounterObjectToCheck.GetEncounterObject(combat.ItemRegistry);
            bool isActive = encounterObjectGameLogic.IsStatusActive;
            if (isActive)
            {
                LogEvaluationPassed("Status is active.", responseName);
            }
            else
            {
                LogEvaluationFailed("Status is NOT active.", responseName);
            }
            // The status is returned directly, so the logged outcome and the return value always
            // agree.
            return isActive;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict, containingObject);
            // Base entries come first, then any problems with the checked reference under its
            // field label.
            list.AddRange(encounterObjectToCheck.Validate(encounterObjectDict, containingObject, "EncounterObjectActiveConditional.EncounterObject"));
            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            // The base is reattached before the checked reference, using the same string-keyed
            // dictionary of encounter objects.
            base.ReattachReferences(encounterObjectDictionary);
            encounterObjectToCheck.ReattachReference(encounterObjectDictionary);
        }

        public override int Size()
        {
            int num = 0;
            return num;
        }
        
        public override void Save(SerializationStream stream)
        {
        }
        
        public override void Load(SerializationStream stream)
        {
        }
    }
}
