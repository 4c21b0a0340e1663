/*
 * Tracks a survival objective by counting the living units that carry every tag in
 * requiredTagsOnSurviveUnit, optionally narrowed to one lance spawner's lance, and fails once that
 * count drops below numberOfUnitsToSurvive. Spawn and destroy messages only queue a check.
 * UpdateCounts then rebuilds the living count from scratch, and CheckForFailure compares it with
 * the target. The objective never reports success by itself, and completeOnMissionSuccess returns
 * true. Only the designer fields are persisted, and Size, Save and Load must handle them in the
 * same fixed order.
 */
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;

namespace BattleTech.Designed {

    [SerializableContract("EnsureUnitsSurviveObjective")]
    public class EnsureUnitsSurviveObjective : ObjectiveGameLogic {
        [SerializableMember(SerializationTarget.All)]
        public int numberOfUnitsToSurvive;
        [NonSerialized]
        public int numberOfUnitsToSurviveRemaining;

        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnSurviveUnit = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public LanceSpawnerRef surviveLanceSpawner = new LanceSpawnerRef();
        
        public EnsureUnitsSurviveObjective() {

        }

        public override void AlwaysInit(CombatGameState combat) {
            base.AlwaysInit(combat);
            // Registers the handlers with messageMemory; SubscribeToMessages later adds or removes
            // the same message types.
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, OnActorDestroyed);
            messageMemory.TrackMethod(MessageCenterMessageType.OnUnitSpawned, OnActorSpawned);
            messageMemory.TrackMethod(MessageCenterMessageType.OnBuildingSpawned, OnBuildingSpawned);
        }

        //##########  Event tracking ##########
        protected override void SubscribeToMessages(bool shouldAdd) {
            messageMemory.Subscribe(MessageCenterMessageType.OnUnitSpawned, OnActorSpawned, shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnBuildingSpawned, OnBuildingSpawned, shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, OnActorDestroyed, shouldAdd);

            base.SubscribeToMessages(shouldAdd);
        }

        private void OnActorDestroyed(MessageCenterMessage message) {
            // Handlers do no counting themselves; they only queue a check, so the counts are
            // rebuilt in one place.
            QueueCheckObjective();
        }

        private void OnActorSpawned(MessageCenterMessage message) {
            QueueCheckObjective();
        }

        //##########  Target Tag based logic to handle resolving targets  ##########
        public override List<ICombatant> GetTargetUnits() {
            List<ICombatant> taggedCombatants;

            //If a LanceSpawner is specified then use that
            if (surviveLanceSpawner.HasGuid) {
                // The spawner is looked up by GUID in the item registry each time this runs, and
                // its LanceGuid restricts the search to that lance's combatants.
                LanceSpawnerGameLogic lanceSpawner = Combat.ItemRegistry.GetItemByGUID<LanceSpawnerGameLogic>(surviveLanceSpawner.EncounterObjectGuid);
                taggedCombatants = GetTaggedCombatants(Combat, requiredTagsOnSurviveUnit, lanceSpawner.LanceGuid);
            } else {
                //otherwise walk them all looking for target units
                taggedCombatants = GetTaggedCombatants(Combat, requiredTagsOnSurviveUnit);
            }

            return taggedCombatants;
        }

        //##########  Objective State ##########
        public override void UpdateCounts() {
            base.UpdateCounts();
            // Reset before counting, so a unit that has died since the last pass drops out of the
            // total.
            numberOfUnitsToSurviveRemaining = 0;

            // Example: with numberOfUnitsToSurvive 2 and three living tagged units, the count is
            // 3; after two are destroyed it is 1, and CheckForFailure then reports failure.
            List<ICombatant> combatants = GetTargetUnits();
            for (int i = 0; i < combatants.Count; i++) {
               if( IsLivingSurviveTarget(combatants[i]) ) {
                    numberOfUnitsToSurviveRemaining++;
                }
            }
        }

        private bool IsLivingSurviveTarget(ICombatant unit) {
            // A unit counts only if it exists, is not dead and carries every required tag.
            if (unit != null &&
                !unit.IsDead &&
                unit.EncounterTags.ContainsAll(requiredTagsOnSurviveUnit)) {

                return true;
            }

            return false;
        }
        
        public override bool CheckForSuccess() {
            // The base result is discarded because survival has no success condition of its own.
            base.CheckForSuccess();

            return false;
        }

        public override bool CheckForFailure() {
            base.CheckForFailure();
           
            // The comparison is strict, so a remaining count equal to the target still passes,
            // e.g. 2 living with a target of 2.
            if (numberOfUnitsToSurviveRemaining < numberOfUnitsToSurvive) {
                LogObjective($"Objective failed: numberOfUnitsToSurviveRemaining[{numberOfUnitsToSurviveRemaining}] < numberOfUnitsToSurvive[{numberOfUnitsToSurvive}]");
                return true;
            }

            return false;
        }

        //##########  Methods to support Callbacks for XML Access ##########
        #region XMLAccess
        public override bool completeOnMissionSuccess {
            get {
                return true;
            }
        }
        #endregion

        #region TextReplacement
        public override string GetProgressText() {
            string text = base.GetProgressText();

            Dictionary<string, string> replacementDictionary = new Dictionary<string, string>();
            // Placeholders in the progress text are replaced with the current living count and the
            // target.
            replacementDictionary["[numberOfUnitsToSurviveRemaining]"] = numberOfUnitsToSurviveRemaining.ToString();
            replacementDictionary["[numberOfUnitsToSurvive]"] = numberOfUnitsToSurvive.ToString();

            text = ReplaceText(text, replacementDictionary);

            return text;
        }
        #endregion

        //##########  Things related to the level-designer which are the same across all logic ##########
        #region Shared
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict) {
            List<EncounterObjectValidationEntry> messages = base.Validate(encounterObjectDict);
            surviveLanceSpawner.Validate(encounterObjectDict, this, "SurviveLanceSpawner");

            // Reported only when there is neither a positive target count nor a lance spawner;
            // both entries are added together to describe the missing setup.
            if (numberOfUnitsToSurvive <= 0 && !surviveLanceSpawner.HasGuid) {
                EncounterObjectValidationEntry logSrting = EncounterObjectValidationEntry.RequiredMinimumValue(this, name, "numberOfUnitsToSurvive", 1, numberOfUnitsToSurvive);
                messages.Add(logSrting);

                logSrting = EncounterObjectValidationEntry.TagSetCantBeEmpty(this, name, "OR - requiredTagsOnSurviveUnit");
                messages.Add(logSrting);
            }
            
            return messages;
        }

        public override int Size() {
            int size = base.Size();
            size += requiredTagsOnSurviveUnit.Size();
            size += surviveLanceSpawner.Size();
            // One int for numberOfUnitsToSurvive; these additions must match what Save writes.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;

            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);
            requiredTagsOnSurviveUnit.Save(stream);
            surviveLanceSpawner.Save(stream);
            // The write order (tags, spawner ref, count) must match the read order in Load.
            stream.PutInt(numberOfUnitsToSurvive);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);
            // A fresh TagSet is created, so loading starts from an empty set rather than the
            // current one.
            requiredTagsOnSurviveUnit = new TagSet();
            requiredTagsOnSurviveUnit.Load(stream);
            surviveLanceSpawner.Load(stream);
            numberOfUnitsToSurvive = stream.GetInt();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate() {
            // A default instance serializes into a template showing every field at its initial
            // value.
            var encObj = new EnsureUnitsSurviveObjective();
            return JSONSerializationUtility.ToJSON(encObj);
        }
        #endregion
    }
}
