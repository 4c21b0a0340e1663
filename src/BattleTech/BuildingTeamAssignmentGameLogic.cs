/*
 * Marks a set of buildings as belonging to one team in an encounter. The team is chosen by its
 * definition GUID, and the buildings are the obstructions in the combat item registry whose tags
 * match requiredTagsOnBuilding. Validate reports a missing team, and AssignBuildingsToTeam pushes
 * the team to each matching obstruction. Size, Save and Load share one binary field order, while
 * JSON goes through the shared serialization utility.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.Rendering;
using BattleTech.Serialization;

namespace BattleTech {
    [SerializableContract("BuildingTeamAssignmentGameLogic")]
    public class BuildingTeamAssignmentGameLogic : EncounterObjectGameLogic {
        /// <summary>
        /// GUID of the team definition that matching buildings join; Validate resolves it through
        /// the parent EncounterLayerData, and AssignBuildingsToTeam hands it unchanged to each
        /// building.
        /// </summary>
        [ReadOnly]
        [SerializableMember(SerializationTarget.All)]
        public string teamDefinitionGuid;

        // These are the requirements to be met for the building to be assigned to the team
        [SerializableMember(SerializationTarget.All)]
        public ZENVORIA.Collections.TagSet requiredTagsOnBuilding = new ZENVORIA.Collections.TagSet(BattletechConstants.EncounterTags);

        public BuildingTeamAssignmentGameLogic(){}

        public override TaggedObjectType Type {
            get { return TaggedObjectType.BuildingTeamAssignment; }
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict) {
            List<EncounterObjectValidationEntry> errors = new List<EncounterObjectValidationEntry>(base.Validate(encounterObjectDict));
            
            bool teamExists = true;
            EncounterLayerData encounterLayerData = GetComponentInParent<EncounterLayerData>();
            // An index of 0 counts as no team selected, so a GUID that does not resolve to a
            // nonzero index fails the same check as an empty GUID.
            int teamIndex = encounterLayerData.GetSelectedTeamIndex(teamDefinitionGuid);
            
            teamExists = teamIndex != 0;
            
            if (String.IsNullOrEmpty(teamDefinitionGuid) || teamExists == false) {
                errors.Add(new EncounterObjectValidationEntry() { encounterObject = this, validationError = string.Format("BuildingTeamAssignment [{0}] needs to select a team.", this.name) });
            }
            
            return errors;
        }

        public override void BuildItemRegistry(CombatGameState combat) {
            base.BuildItemRegistry(combat);
        }

        public override void ContractInitialize() {
            base.ContractInitialize();
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
        }

        protected override void SubscribeToMessages(bool shouldAdd) {
            base.SubscribeToMessages(shouldAdd);
        }

        public override void BuildEncounterObjectDictionary(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.BuildEncounterObjectDictionary(encounterObjectDictionary);
        }

        public void AssignBuildingsToTeam() {
            // Only obstructions already in this combat's item registry whose tags satisfy
            // requiredTagsOnBuilding come back; the foreach casts each to ObstructionGameLogic,
            // and SetTeamIfRealBuilding decides per building whether the team is applied.
            List<ITaggedItem> obstructionsInEncounter = this.Combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.ObstructionGameLogic, this.requiredTagsOnBuilding);
            foreach (ObstructionGameLogic building in obstructionsInEncounter) {
                building.SetTeamIfRealBuilding(teamDefinitionGuid);
            }
        }

        public void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            // The dictionary argument is not used here; the method only passes this object to
            // MakeItDirty2.
            EncounterObjectGameLogic.MakeItDirty2(this);
        }

        public override int Size() {
            // The total must equal what Save writes: the base data, then the GUID string, then the
            // tag set.
            int size = base.Size();
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.teamDefinitionGuid);
            size += this.requiredTagsOnBuilding.Size();
            return size;
        }
        public override bool ShouldSave() {return true; }
        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);

            // Load reads these two fields back in this exact order, so reordering one side breaks
            // the other.
            stream.PutString(this.teamDefinitionGuid);
            requiredTagsOnBuilding.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);

            this.teamDefinitionGuid = stream.GetString();
            // The tag set is rebuilt with the parameterless constructor before loading, replacing
            // the instance made at field initialization.
            this.requiredTagsOnBuilding = new ZENVORIA.Collections.TagSet();
            this.requiredTagsOnBuilding.Load(stream);
        }

        public override string ToJSON() {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json) {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate() {
            // The template is a freshly constructed instance, so it carries only the default field
            // values.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new BuildingTeamAssignmentGameLogic());
        }
    } // end BuildingTeamAssignmentGameLogic
} // end namespace
