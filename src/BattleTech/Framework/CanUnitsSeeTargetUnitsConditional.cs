/*
 * Passes when any living spotter actor carrying requiredTagsOnSpotterUnits has line of sight to
 * any living combatant carrying requiredTagsOnTargetUnits; the message itself is not used. It
 * checks spotter-target pairs in order and stops at the first pair with line of sight, logging
 * both names. Validate requires both tag sets to be non-empty. Size reports zero, and Save and
 * Load write and read nothing, not even base data.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using System.Collections.Generic;

namespace BattleTech.Framework
{
    [SerializableContract("CanUnitsSeeTargetUnitsConditional")]
    public class CanUnitsSeeTargetUnitsConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnSpotterUnits = new TagSet(BattleTech.Data.BattletechConstants.EncounterTags);

        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnTargetUnits = new TagSet(BattleTech.Data.BattletechConstants.EncounterTags);

        public CanUnitsSeeTargetUnitsConditional() : base() { }

        #region Evalulate

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            
            // Both lists are rebuilt from the combat state on each evaluation, so the result
            // reflects the current units.
            var spotters = ObjectiveGameLogic.GetTaggedCombatants(combat, this.requiredTagsOnSpotterUnits);
            var targets = ObjectiveGameLogic.GetTaggedCombatants(combat, this.requiredTagsOnTargetUnits);

            for (int i = 0; i < spotters.Count; i++)
            {
                // Spotters must be actors, because line of sight is checked with
                // AbstractActor.HasLOSToTargetUnit; other combatants are skipped along with dead
                // ones.
                var spotter = spotters[i] as AbstractActor;
                if (spotter == null || spotters[i].IsDead )
                {
                    continue;
                }
                for (int j = 0; j < targets.Count; j++)
                {
                    var target = targets[j];
                    // Targets need only be combatants, but dead ones are skipped.
                    if (target.IsDead )
                    {
                        continue;
                    }

                    // Returns on the first visible pair, so only one pass is logged; with no
                    // visible pair, every spotter is tried against every target.
                    if (spotter.HasLOSToTargetUnit(target))
                    {
                        string spotterMessage = string.Format("Spotter Unit [{0}] can see [{1}]", spotter.LogDisplayName, target.LogDisplayName);
                        this.LogEvaluationPassed(spotterMessage, responseName);
                        return true;
                    }

                }

            }
            this.LogEvaluationFailed("No spotter units could see any of the target units.", responseName);
            return false;
        }
        #endregion

        #region Validation
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);

            if (this.requiredTagsOnSpotterUnits.Count == 0)
            {
                var entry = EncounterObjectValidationEntry.TagSetCantBeEmpty(containingObject, this.name, "requiredTagsOnSpotterUnits");
                list.Add(entry);
            }

            if (this.requiredTagsOnTargetUnits.Count == 0)
            {
                var entry = EncounterObjectValidationEntry.TagSetCantBeEmpty(containingObject, this.name, "requiredTagsOnTargetUnits");
                list.Add(entry);
            }

            return list;
        }

        #endregion
      
        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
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
