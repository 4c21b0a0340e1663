/*
 * Finds units, lances and teams in the item registry by type and requiredTags, then applies a
 * per-unit action that subclasses provide by overriding TriggerUnit. applyThisTo is a flag set,
 * and Trigger tests ToUnit, ToLance and ToTeam independently, so one trigger can run several
 * passes. TriggerLance expands a lance into its units, and TriggerTeam expands a team into its
 * lances, so every path ends in TriggerUnit. The base TriggerUnit only logs, and the subclasses
 * shown call it before doing their own work. Validation flags an unset target and an empty tag
 * set, and both fields are saved after the base data.
 */
namespace BattleTech.Framework {
    using System;
    using System.Collections.Generic;
    using ZENVORIA.Collections;
    using BattleTech;
    using BattleTech.Serialization;
    using ZENVORIA.Logging;

    [SerializableContract("IdentifyUnitsResult")]
    public class IdentifyUnitsResult : DesignResult {
        /// <summary>
        /// One logger is shared by every instance. NonSerialized and JsonIgnore keep it out of
        /// serialized data.
        /// </summary>
        [NonSerialized]
        [fastJSON.JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic.Objective");

        #region Members

        [SerializableMember(SerializationTarget.All)]
        public IssueAIOrderTo applyThisTo;

        [SerializableMember(SerializationTarget.All)]
        [UnityEngine.Tooltip("The unit or lance must have all of these tags to be identified.")]
        public TagSet requiredTags = new TagSet();

        #endregion

        #region Contract Initialization

        public override void SaveSerialBoxData() {
            base.SaveSerialBoxData();
        }

        public override void LoadSerialBoxData() {
            base.LoadSerialBoxData();
        }
        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.ReattachReferences(encounterObjectDictionary);
        }

        #endregion

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // Get all the units that match the provided search tags and apply the tag sets
            if ((this.applyThisTo & IssueAIOrderTo.ToUnit) != 0) {
                var units = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Unit, this.requiredTags);
                logger.Log(string.Format("Triggering [{0}] on [{1}] [{2}](s) ", this.GetType().Name, units.Count , this.applyThisTo.ToString()));

                for (int idx = 0; idx < units.Count; idx++) {
                    AbstractActor actor = units[idx] as AbstractActor;
                    this.TriggerUnit(inMessage, actor);
                }
            }

            if ((this.applyThisTo & IssueAIOrderTo.ToLance) != 0) {
                // Lances are matched against the same requiredTags as units, and each matched
                // lance is then expanded to every unit it lists.
                var lances = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Lance, this.requiredTags);
                logger.Log(string.Format("Triggering [{0}] on [{1}] [{2}](s) ", this.GetType().Name, lances.Count, this.applyThisTo.ToString()));

                for (int idx = 0; idx < lances.Count; idx++) {
                    Lance lance = lances[idx] as Lance;
                    this.TriggerLance(inMessage, lance);
                }
            }

            if ((this.applyThisTo & IssueAIOrderTo.ToTeam) != 0) {
                // Matched teams expand through all their lances and then all those lances' units.
                var teams = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Team, this.requiredTags);
                logger.Log(string.Format("Triggering [{0}] on [{1}] [{2}](s) ", this.GetType().Name, teams.Count, this.applyThisTo.ToString()));

                for (int idx = 0; idx < teams.Count; idx++) {
                    Team team = teams[idx] as Team;
                    this.TriggerTeam(inMessage, team);
                }
            }
        }

        /// <summary>
        /// Base per-unit action, which only logs the unit's name and guid. Overrides supply the
        /// real effect.
        /// </summary>
        public virtual void TriggerUnit(MessageCenterMessage inMessage, AbstractActor unit) {
            logger.Log(string.Format("Triggering [{0}] on unit [{1}] [{2}]", this.GetType().Name, unit.DisplayName, unit.GUID));
        }

        public virtual void TriggerLance(MessageCenterMessage inMessage, Lance lance) {
            logger.Log(string.Format("Triggering [{0}] on {1}", this.GetType().Name, lance.DisplayName));

            // The guid list is copied into an array first, so changes to lance.unitGuids made
            // while units are handled do not disturb this loop.
            string[] units = lance.unitGuids.ToArray();
            for (int idx = 0; idx < units.Length; idx++) {
                string guid = units[idx];
                // Each guid is resolved through the registry at trigger time, not from a cached
                // actor.
                AbstractActor unit = this.combat.ItemRegistry.GetItemByGUID<AbstractActor>(guid);

                this.TriggerUnit(inMessage, unit);
            }
        }

        public virtual void TriggerTeam(MessageCenterMessage inMessage, Team team) {
            logger.Log(string.Format("Triggering [{0}] on Team [{1}]", this.GetType().Name, team.DisplayName));

            for (int idx = 0; idx < team.lances.Count; idx++) {
                Lance lance = team.lances[idx];
                // Goes through TriggerLance, so an override of TriggerLance also applies to lances
                // reached through a team.
                this.TriggerLance(inMessage, lance);
            }
        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            EncounterObjectValidationEntry ee;
            // An Unset target would make Trigger run no pass at all, so it is reported.
            if (this.applyThisTo == IssueAIOrderTo.Unset) {
                ee = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, this.name, "applyThisTo");
                ret.Add(ee);
            }
            // An empty tag set is reported as an error.
            if (this.requiredTags.Count == 0) {
                ee = EncounterObjectValidationEntry.TagSetCantBeEmpty(containingObject, this.name, "requiredTags");
                ret.Add(ee);
            }

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            // The enum and the tag set are counted in the order Save writes them.
            size += ZENVORIA.Util.Serialization.StorageSpaceEnum<IssueAIOrderTo>(this.applyThisTo);
            size += this.requiredTags.Size();
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);
            stream.PutEnum<IssueAIOrderTo>(this.applyThisTo);
            this.requiredTags.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);
            // Reads applyThisTo and then requiredTags, mirroring Save after the base data.
            this.applyThisTo = stream.GetEnum<IssueAIOrderTo>();
            this.requiredTags.Load(stream);
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        #endregion
    }
}
