/*
 * Passes only when an incoming objective message names the same objective that this conditional
 * references. It compares the message's objective guid with the guid held in its ObjectiveRef.
 * Size, Save, Load and ReattachReferences handle the base class first and the objective after it.
 * Validate lists the objective's errors first.
 */
using System.Collections.Generic;
using BattleTech;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using BattleTech.Framework;
using BattleTech.Serialization;

namespace BattleTech.Designed
{
    [SerializableContract("ObjectiveMatchesConditional")]
    public class ObjectiveMatchesConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public ObjectiveRef objective = new ObjectiveRef();

        /// <summary>
        /// Read-only view of the referenced objective's guid. Nothing is cached, so it follows the
        /// ObjectiveRef after Load or reattachment.
        /// </summary>
        public string objectiveGuid
        {
            get { return objective.EncounterObjectGuid; }
        }
        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // A message that is not an ObjectiveMessage falls through to the failure branch below,
            // so this conditional never passes on other message types.
            if (message is ObjectiveMessage objectiveMessage)
            {
                // Exact string comparison. Unlike the prefix match used for encounter objects in
                // EncounterObjectMessageConditional, a guid that only starts with this guid does
                // not pass.
                if (objectiveMessage.ObjectiveGuid == objectiveGuid)
                {
                    LogEvaluationPassed("Objective matches guid of message.", responseName);
                    return true;
                }
            }

            LogEvaluationFailed("Objective did NOT match guid of message.", responseName);
            return false;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = new List<EncounterObjectValidationEntry>();
            // Objective reference errors come first in the returned list, ahead of the base class
            // entries.
            list.AddRange(objective.Validate(encounterObjectDict, containingObject, "ObjectiveMatchesConditional.Objective"));
            list.AddRange(base.Validate(encounterObjectDict, containingObject));
            return list;
        }

        public override int Size()
        {
            int num = base.Size();
            num += objective.Size();

            return num;
        }

        public override void Save(SerializationStream stream)
        {
            // Save and Load must write and read in the same order, base data then objective, or
            // the stream would be read back misaligned.
            base.Save(stream);
            objective.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            objective.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            objective.ReattachReference(encounterObjectDictionary);
        }
    }
}
