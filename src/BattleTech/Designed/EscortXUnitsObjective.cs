/*
 * Runs an escort objective by counting the living units that carry every tag in
 * requiredTagsOnUnit, and how many of them are currently inside escortTargetRegion. It succeeds
 * once the in-region count reaches numberOfUnitsToEscort and fails once the living count drops
 * below it, so losses can make the goal unreachable before anyone arrives. Destroy, region-enter
 * and region-exit messages only queue a check. UpdateCounts recomputes both counts from the
 * current units each time, so a unit that leaves the region stops counting. The region is attached
 * to the objective at contract initialization, and the designer fields are saved and loaded in a
 * fixed order.
 */
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;

namespace BattleTech.Designed {

    [SerializableContract("EscortXUnitsObjective")]
    public class EscortXUnitsObjective : ObjectiveGameLogic {
        [ContractTemplateExport]
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnUnit = new TagSet();
        [ContractTemplateExport]
        [SerializableMember(SerializationTarget.All)]
        public int numberOfUnitsToEscort;
        [SerializableMember(SerializationTarget.All)]
        public RegionRef escortTargetRegion = new RegionRef();

        /// <summary>
        /// Both counters are derived state: UpdateCounts rebuilds them and Save does not write
        /// them.
        /// </summary>
        protected int unitsEscortedSoFar;
        protected int escortUnitsRemaining;

        public int UnitsEscortedSoFar{
            get { return unitsEscortedSoFar; }
        }
        public int EscortUnitsRemaining{
            get { return escortUnitsRemaining; }
        }

        /// <summary>
        /// GUID that UpdateCounts uses for its region membership test.
        /// </summary>
        public string escortTargetRegionGuid{
            get { return escortTargetRegion.EncounterObjectGuid; }
        }

        public override void ContractInitialize() {
            base.ContractInitialize();
            // Links the target region to this objective when the contract initializes.
            AttachRegionToObjective(escortTargetRegion);
        }

        public override void AlwaysInit(CombatGameState combat) {
            base.AlwaysInit(combat);
            messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, OnRegionEntered);
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, OnActorDestroyed);
            messageMemory.TrackMethod(MessageCenterMessageType.OnRegionExited, OnRegionExited);
        }

        protected override void SubscribeToMessages(bool shouldAdd) {
            messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, OnActorDestroyed, shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnRegionEntered, OnRegionEntered, shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnRegionExited, OnRegionExited, shouldAdd);
            base.SubscribeToMessages(shouldAdd);
        }

        #region TextReplacement
        public override string GetProgressText() {
            string text = base.GetProgressText();

            Dictionary<string, string> replacementDictionary = new Dictionary<string, string>();
            replacementDictionary["[unitsEscortedSoFar]"] = unitsEscortedSoFar.ToString();
            replacementDictionary["[escortUnitsRemaining]"] = escortUnitsRemaining.ToString();
            replacementDictionary["[numberOfUnitsToEscort]"] = numberOfUnitsToEscort.ToString();
            // The escorted fraction is formatted as a whole percentage, e.g. 1 escorted of 4
            // formats as 25 percent.
            replacementDictionary["[percentageComplete]"] = (((float)unitsEscortedSoFar) / ((float)numberOfUnitsToEscort)).ToString("P0");

            text = ReplaceText(text, replacementDictionary);

            return text;
        }
        #endregion
        //##########  Target Tag based logic to handle resolving targets  ##########
        public override List<ICombatant> GetTargetUnits() {
            // There is no lance restriction here: every combatant matching the tags is a
            // candidate.
            List<ICombatant> taggedCombatants = GetTaggedCombatants(Combat, requiredTagsOnUnit);
            return taggedCombatants;
        }

        //##########  Objective State ##########
        public override void UpdateCounts() {
            base.UpdateCounts();
            // Both counters restart at zero, so region exits and deaths since the last pass are
            // reflected.
            unitsEscortedSoFar = 0;
            escortUnitsRemaining = 0;

            List<ICombatant> combatants = GetTargetUnits();
            for (int i = 0; i < combatants.Count; i++) {
                ICombatant combatant = combatants[i];
                if (IsLivingEscortTarget(combatant)) {
                    escortUnitsRemaining++;

                    //Determine if this living unit is in the unit in the target Region
                    if (combatant.IsInRegion(escortTargetRegionGuid)) {
                        unitsEscortedSoFar++;
                    }
                }
            }
            LogObjective($"UnitsEscortedSofar: [{unitsEscortedSoFar}] - TotalLivingEscortUnitsRemaining[{escortUnitsRemaining}]");
        }
        
        //##########  Additional Mechanics related to failure & success. ##########
        public override bool CheckForSuccess() {
            base.CheckForSuccess();
            // The in-region count must reach the target; with a target of 2, the example above
            // succeeds.
            if (unitsEscortedSoFar >= numberOfUnitsToEscort) {
                LogObjective($"Objective Successful: unitsEscortedSoFar[{unitsEscortedSoFar}] >= numberOfUnitsToEscort[{numberOfUnitsToEscort}]");
                return true;
            }

            return false;
        }

        public override bool CheckForFailure() {
            base.CheckForFailure();

            // With fewer living escort units than the target, success can no longer be reached;
            // e.g. a target of 2 with one survivor fails. Every escorted unit is also counted as
            // remaining, so this cannot be true while CheckForSuccess is.
            if (escortUnitsRemaining < numberOfUnitsToEscort) {
                LogObjective($"Objective Failed: escortUnitsRemaining[{escortUnitsRemaining}] < numberOfUnitsToEscort[{numberOfUnitsToEscort}]");
                return true;
            }

            return false;
        }

        //##########  Listening Functions - Push updates into the memory queue ##########
        private void OnActorDestroyed(MessageCenterMessage message) {
            // Like the other handlers, this only queues a check and leaves the counting to
            // UpdateCounts.
            QueueCheckObjective();
        }
        private void OnRegionEntered(MessageCenterMessage message) {
            QueueCheckObjective();
        }
        private void OnRegionExited(MessageCenterMessage message) {
            QueueCheckObjective();
        }

        private bool IsLivingEscortTarget(ICombatant combatant) {
            // Dead units are excluded first, and then the unit must carry every required tag.
            if(combatant.IsDead) {
                return false;
            }

            return combatant.EncounterTags.ContainsAll(requiredTagsOnUnit);
        }
        public override bool DoesObjectiveTargetThisTagset(TagSet tags) {
            // Matches on tags alone, without the living check used when counting.
            return tags.ContainsAll(requiredTagsOnUnit);
        }

        //##########  Things related to the level-designer which are the same accross all logic ##########
        #region Shared
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict) {
            List<EncounterObjectValidationEntry> messages = base.Validate(encounterObjectDict);

            // Requires a target count of at least one, a non-empty tag set and a valid region
            // reference.
            if (numberOfUnitsToEscort <= 0) {
                EncounterObjectValidationEntry logSrting = EncounterObjectValidationEntry.RequiredMinimumValue(this, name, "numberOfUnitsToEscort", 1, numberOfUnitsToEscort);
                messages.Add(logSrting);
            }

            if(requiredTagsOnUnit.Count == 0) {
                EncounterObjectValidationEntry logSrting = EncounterObjectValidationEntry.TagSetCantBeEmpty(this, name, "requiredTagsOnUnit");
                messages.Add(logSrting);
            }

            messages.AddRange(escortTargetRegion.Validate(encounterObjectDict, this, nameof(escortTargetRegion)));

            return messages;
        }

        public override int Size() {
            int size = base.Size();
            size += requiredTagsOnUnit.Size();
            // One int for numberOfUnitsToEscort, which lies between the tag set and the region, as
            // in Save.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            size += escortTargetRegion.Size();

            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);
            requiredTagsOnUnit.Save(stream);
            // The write order (tags, count, region) must match the read order in Load.
            stream.PutInt(numberOfUnitsToEscort);
            escortTargetRegion.Save(stream);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);
            // A fresh TagSet is created, so loading starts from an empty set rather than the
            // current one.
            requiredTagsOnUnit = new TagSet();
            requiredTagsOnUnit.Load(stream);
            numberOfUnitsToEscort = stream.GetInt();
            escortTargetRegion.Load(stream);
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
            var encObj = new EscortXUnitsObjective();
            return JSONSerializationUtility.ToJSON(encObj);
        }
        #endregion
        
    }
}
