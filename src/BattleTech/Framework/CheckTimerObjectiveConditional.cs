/*
 * Passes when the referenced timer objective's durationRemaining equals isDurationRemaining
 * exactly; the message is not used. On each evaluation the objective is looked up by guid through
 * the combat item registry. Validate requires a value of at least 1 and a resolvable objective
 * reference, and ReattachReferences relinks the ref after loading. Size reports zero, and Save and
 * Load store nothing.
 */
using System.Collections.Generic;
using BattleTech.Designed;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("CheckTimerObjectiveConditional")]
    public class CheckTimerObjectiveConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public int isDurationRemaining;

        [SerializableMember(SerializationTarget.All)]
        public ObjectiveRef objective = new ObjectiveRef();

        public CheckTimerObjectiveConditional() : base() { }

        #region accessors
        public string objectiveGuid { get { return this.objective.EncounterObjectGuid; } }

        #endregion

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // The lookup is typed to TimerObjective, so the ref has to point at a timer objective
            // for this to return one.
            var timerObjective = this.combat.ItemRegistry.GetItemByGUID<TimerObjective>(this.objectiveGuid);
            if (timerObjective.durationRemaining == this.isDurationRemaining)
            {
                this.LogEvaluationPassed("DurationRemaining == " + this.isDurationRemaining.ToString(), responseName);
                return true;
            }

            this.LogEvaluationFailed("DurationRemaining != " + this.isDurationRemaining.ToString(), responseName);
            return false;
        }

        #region Validation
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);

            // Values of 0 or below are reported as under the minimum of 1.
            if (this.isDurationRemaining < 1)
            {
                var entry = EncounterObjectValidationEntry.RequiredMinimumValue(containingObject, this.name, "isDuration", 1, this.isDurationRemaining);
                list.Add(entry);
            }

            list.AddRange(this.objective.Validate(encounterObjectDict, containingObject, "Objective"));
            return list;
        }

        #endregion
        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            // Relinks the objective ref by guid, so objectiveGuid resolves after a load.
            this.objective.ReattachReference(encounterObjectDictionary);
        }

        #region Save/Load

        /// <summary>
        /// Returns 0 to match the empty Save and Load.
        /// </summary>
        public override int Size()
        {
            int num = 0;
            return num;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
        }
        #endregion
    }
}
