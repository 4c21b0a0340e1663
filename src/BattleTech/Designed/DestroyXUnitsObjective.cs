/*
 * Tracks an objective that is met once at least numberOfUnitsToKill of the combatants carrying all
 * of requiredTagsOnUnit are dead. Every actor-destroyed message queues a recheck. UpdateCounts
 * then re-queries the tagged combatants and stores how many are dead, and CheckForSuccess compares
 * that number against the threshold. The progress text exposes the count, the threshold, a
 * percentage and the units still needed. The tag set and the threshold are written to and read
 * from the binary stream in a fixed order, while the kill count is rebuilt by UpdateCounts.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech.Designed
{
    [SerializableContract("DestroyXUnitsObjective")]
    public class DestroyXUnitsObjective : ObjectiveGameLogic
    {
        // this is a set to say that anything matching WILL have the objective target
        [ContractTemplateExport]
        public TagSet requiredTagsOnUnit = new TagSet();
        /// <summary>
        /// A threshold, not a total: success does not wait for every tagged unit. For example, when
        /// this is 3, any 3 of 6 tagged units suffice. Validate rejects values below 1.
        /// </summary>
        [ContractTemplateExport]
        public int numberOfUnitsToKill;

        /// <summary>
        /// Not written by Save; UpdateCounts rebuilds it from the current unit state.
        /// </summary>
        [NonSerialized]
        public int killedUnitsSoFar;
        

        public DestroyXUnitsObjective()
        {
        }

        /// <summary>
        /// Records the message/handler pairs that SubscribeToMessages later passes to Subscribe, so
        /// the two lists have to stay in step.
        /// </summary>
        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            
            // subscribe to any message center events you want to listen to!
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed,
                OnActorDestroyed);
            
            //sometimes buildings spawn at the start of battle, assign to us!
            messageMemory.TrackMethod(MessageCenterMessageType.OnBuildingSpawned,
                OnBuildingSpawned);
        }
        
        /// <summary>
        /// shouldAdd chooses between attaching and detaching both handlers; the base subscriptions
        /// are handled last in the same call.
        /// </summary>
        protected override void SubscribeToMessages(bool shouldAdd)
        {
            messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed,
                OnActorDestroyed, shouldAdd);
            
            //sometimes buildings spawn at the start of battle, assign to us!
            messageMemory.Subscribe(MessageCenterMessageType.OnBuildingSpawned,
                OnBuildingSpawned, shouldAdd);
            
            base.SubscribeToMessages(shouldAdd);
        }
        
        /// <summary>
        /// Looked up again on each call, so UpdateCounts always counts against the combatants
        /// present at that moment.
        /// </summary>
        public override List<ICombatant> GetTargetUnits()
        {
            var unitsWithTheseTags = GetTaggedCombatants(Combat, requiredTagsOnUnit);
            return unitsWithTheseTags;
        }

        /// <summary>
        /// For example, 3 killed with 4 required gives 3, 4, 0.75 shown as a whole percent (75 %,
        /// culture-formatted) and 1 still needed. The still-needed value goes below zero once kills
        /// pass the threshold: 5 killed of 4 gives -1.
        /// </summary>
        public override string GetProgressText()
        {
            var baseText = base.GetProgressText();
            Dictionary<string, string> replacements = new Dictionary<string, string>
            {
                //Destroy { 1 Units } 
                //{ {CompletedCount} of {NumToDestroy} complete }
                ["[killedUnitsSoFar]"] = $"{this.killedUnitsSoFar}",
                ["[numberOfUnitsToKill]"] = $"{this.numberOfUnitsToKill}",

                //{ {PercentageCompleted} % destroyed }
                ["[percentageComplete]"] = $"{((float) this.killedUnitsSoFar / (float) this.numberOfUnitsToKill).ToString("P0")}",
                
                //{you got {x} more units to reach your goal!}
                ["[unitsStillNeededToMeetThreshold]"] = $"{(this.numberOfUnitsToKill - this.killedUnitsSoFar)}"
            };

            baseText = ReplaceText(baseText, replacements);
            return baseText;
        }

        /// <summary>
        /// Counts dead tagged units from zero on each call and overwrites killedUnitsSoFar, so
        /// repeated calls never accumulate.
        /// </summary>
        public override void UpdateCounts()
        {
            base.UpdateCounts();
            
            var unitsWithTheseTags = GetTargetUnits();

            int countOfDeadUnits = 0;

            for (int i = 0; i < unitsWithTheseTags.Count; i++)
            {
                var target = unitsWithTheseTags[i];

                if (target.IsDead)
                {
                    countOfDeadUnits++;
                }
            }

            killedUnitsSoFar = countOfDeadUnits;
        }

        /// <summary>
        /// The &gt;= comparison keeps the objective met when more tagged units die than required,
        /// e.g. 5 killed against a threshold of 4.
        /// </summary>
        public override bool CheckForSuccess()
        {
            //know when to do checks
            base.CheckForSuccess();
            
            //what are the calcs checks and success
            if (killedUnitsSoFar >= numberOfUnitsToKill)
            {
                LogObjective($"Objective Successful: killedUnitsSoFar[{killedUnitsSoFar}] >= numberOfUnitsToKill[{numberOfUnitsToKill}]");
                return true;
            }

            return false;
        }

        /// <summary>
        /// This override never reports failure; the base call's result is discarded.
        /// </summary>
        public override bool CheckForFailure()
        {
            //know when to do checks
            base.CheckForFailure();
            
            return false;
        }

        /// <summary>
        /// Queues a recheck for every destroyed actor, tagged or not; only UpdateCounts filters by
        /// tag.
        /// </summary>
        private void OnActorDestroyed(MessageCenterMessage message)
        {
            QueueCheckObjective();
        }

        public override bool DoesObjectiveTargetThisTagset(TagSet tags)
        {
            var ret = tags.ContainsAll(this.requiredTagsOnUnit);
            return ret;
        }

        /// <summary>
        /// The two checks are independent: an empty tag set together with a threshold of 0 yields
        /// two separate entries, with 1 given as the required minimum.
        /// </summary>
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            var errors = base.Validate(encounterObjectDict);

            if (this.requiredTagsOnUnit.Count == 0)
            {
                var missingExportField = EncounterObjectValidationEntry.TagSetCantBeEmpty(this,
                    this.name, nameof(this.requiredTagsOnUnit));
                errors.Add(missingExportField);
            }
            else
            {
                errors.AddRange(this.ValidateObjectiveBuildingsAreMarkedAsObjectiveTargets(encounterObjectDict, this.requiredTagsOnUnit));
            }

            if (this.numberOfUnitsToKill <= 0)
            {
                var numberOfUnitsToKillTooLow = EncounterObjectValidationEntry.RequiredMinimumValue(this,
                    this.name, nameof(this.numberOfUnitsToKill), 1, this.numberOfUnitsToKill);
                errors.Add(numberOfUnitsToKillTooLow);
            }
            
            return errors;
        }

        #region Serialization
        /// <summary>
        /// Must match Save: base data, then the tag set's size, then one int for
        /// numberOfUnitsToKill.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
			
            num += requiredTagsOnUnit.Size();
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
			
            return num;
        }

        /// <summary>
        /// Returns true unconditionally, so this objective's state is always offered for saving.
        /// </summary>
        public override bool ShouldSave()
        {
            return true;
        }

        public override  void Save(SerializationStream stream)
        {
            base.Save(stream);
            
            requiredTagsOnUnit.Save(stream);
            stream.PutInt(numberOfUnitsToKill);
        }

        /// <summary>
        /// Reads in the same order Save writes: base, tag set, threshold. A new TagSet replaces the
        /// field before loading, so the loaded tags go into a fresh set.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            
            requiredTagsOnUnit = new TagSet();
            requiredTagsOnUnit.Load(stream);
            numberOfUnitsToKill = stream.GetInt();
        }
        #endregion

        #region JSON

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// Serializes a default instance, so the template carries an empty tag set and a threshold
        /// of 0.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new DestroyXUnitsObjective());
        }
        #endregion
    }

}
