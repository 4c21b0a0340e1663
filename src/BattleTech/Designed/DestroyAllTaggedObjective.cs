/*
 * Tracks an objective that is met once every combatant whose encounter tags include all of
 * requiredTagsOnUnit is dead. When a tagged actor is destroyed, a recheck is queued. UpdateCounts
 * then re-queries the tagged combatants and splits them into dead and alive, and CheckForSuccess
 * reads the alive count from that pass. The same counts fill the placeholders in the progress
 * text. This class's own check never reports failure, and it writes no fields of its own to the
 * binary stream.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    /// <summary>
    /// An objective whose targets are all combatants carrying every tag in requiredTagsOnUnit,
    /// looked up again on each count update.
    /// </summary>
    [SerializableContract("DestroyAllTaggedObjective")]
    public class DestroyAllTaggedObjective : ObjectiveGameLogic
    {
        // this is a set to say that anything matching WILL have the objective target
        public TagSet requiredTagsOnUnit = new TagSet();

        //this is how far along they are
        public int targetUnitCount;
        /// <summary>
        /// Recomputed from scratch by UpdateCounts and never restored by this class's Load.
        /// </summary>
        public int killedUnitsSoFar;

        //how many tagged units are still alive
        private int numberOfUnitsRemaining;

        public DestroyAllTaggedObjective()
        {
        }

        /// <summary>
        /// A fresh query on each call, so the list reflects the combatants present at that moment
        /// rather than a cached set.
        /// </summary>
        public override List<ICombatant> GetTargetUnits()
        {
            var unitsWithTheseTags = GetTaggedCombatants(Combat, requiredTagsOnUnit);
            return unitsWithTheseTags;
        }

        /// <summary>
        /// Records the two message/handler pairs in messageMemory; SubscribeToMessages passes the
        /// same pairs to Subscribe, so a handler added here belongs there too.
        /// </summary>
        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);

            // subscribe to any message center events you want to listen to!
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed,
                OnADudeHathDied);
            
            //sometimes buildings spawn at the start of battle, assign to us!
            messageMemory.TrackMethod(MessageCenterMessageType.OnBuildingSpawned,
                OnBuildingSpawned);
        }
        
        /// <summary>
        /// When shouldAdd is true both handlers are attached, and when it is false they are
        /// detached; the base call follows so its own subscriptions are handled in the same pass.
        /// </summary>
        protected override void SubscribeToMessages(bool shouldAdd)
        {
            messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed,
                OnADudeHathDied, shouldAdd);
            
            //sometimes buildings spawn at the start of battle, assign to us!
            messageMemory.Subscribe(MessageCenterMessageType.OnBuildingSpawned,
                OnBuildingSpawned, shouldAdd);
            
            base.SubscribeToMessages(shouldAdd);
        }
        
        /// <summary>
        /// Only queues a recheck, leaving the counting to UpdateCounts. A victim lacking any
        /// required tag is ignored: with required {a, b}, a victim tagged {a} queues nothing, while
        /// one tagged {a, b, c} does.
        /// </summary>
        private void OnADudeHathDied(MessageCenterMessage message)
        {
            var msg = message as ActorDestroyedMessage;
            var victimAsTheObject = Combat.ItemRegistry.GetItemByGUID(msg.DestroyedGuid) as ICombatant;
            
            if (victimAsTheObject.EncounterTags.ContainsAll(this.requiredTagsOnUnit))
            {
                QueueCheckObjective();
            }
        }

        /// <summary>
        /// Reads numberOfUnitsRemaining as left by the last UpdateCounts. For example, 3 tagged
        /// units with all 3 dead leave it at 0 and the objective succeeds. It is also 0 when no
        /// combatant carries the tags.
        /// </summary>
        public override bool CheckForSuccess()
        {
            //know when to do checks
            base.CheckForSuccess();
            
            //what are the calcs checks and success
            if (numberOfUnitsRemaining == 0)
            {
                LogObjective($"Objective Successful everbody with these tags is dead: {this.requiredTagsOnUnit}");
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

        public override void UpdateCounts()
        {
            base.UpdateCounts();
            var unitsWithTheseTags = GetTargetUnits();
            
            // All three counters are reset before the loop, so a repeated call replaces the
            // previous tally instead of adding to it; afterwards targetUnitCount equals killed
            // plus remaining.
            numberOfUnitsRemaining = 0;
            killedUnitsSoFar = 0;
            targetUnitCount = unitsWithTheseTags.Count;
            
            for (int i = 0; i < unitsWithTheseTags.Count; i++)
            {
                var target = unitsWithTheseTags[i];
               
                
                if (target.IsDead)
                {
                    killedUnitsSoFar++;
                }
                else
                {
                    numberOfUnitsRemaining++;
                }
            }
        }
        
        public override string GetProgressText()
        {
            var baseText = base.GetProgressText();
            // ReplaceText swaps each placeholder key in the base text for its value. For example,
            // 2 of 5 dead gives [killedUnitsSoFar]=2, [targetUnitCount]=5 and 0.4 formatted with
            // P0 as a whole percent such as 40 %, with spacing per the current culture.
            Dictionary<string, string> replacements = new Dictionary<string, string>
            {
                //{unit(s) need(s) to be destroyed }
                ["[targetUnitCount]"] = $"{this.targetUnitCount}",

                //{ {CompletedCount} of {NumToDestroy} complete }
                ["[killedUnitsSoFar]"] = $"{this.killedUnitsSoFar}",

                //{ {PercentageCompleted} % destroyed }
                ["[percentageComplete]"] = $"{((float) this.killedUnitsSoFar / (float) this.targetUnitCount).ToString("P0")}"
            };

            baseText = ReplaceText(baseText, replacements);
            return baseText;
        }
        

        /// <summary>
        /// Uses the same ContainsAll test as OnADudeHathDied: a tag set qualifies when it holds
        /// every required tag, and extra tags are allowed.
        /// </summary>
        public override bool DoesObjectiveTargetThisTagset(TagSet tags)
        {
            var ret = tags.ContainsAll(this.requiredTagsOnUnit);
            return ret;
        }

        /// <summary>
        /// An empty requiredTagsOnUnit adds one error and skips the building check; otherwise the
        /// entries from ValidateObjectiveBuildingsAreMarkedAsObjectiveTargets for that tag set are
        /// appended to the base errors.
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

            return errors;
        }

        
        #region Serialization
        /// <summary>
        /// Adds nothing to the base size, which matches Save and Load; both only write and read
        /// base data.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
			
            return num;
        }

        public override  void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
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
        /// Serializes a freshly constructed instance, so the template shows defaults such as an
        /// empty tag set.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new DestroyAllTaggedObjective());
        }
        #endregion
    }
    
}
