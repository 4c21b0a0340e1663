/*
 * Counts how many living units that carry all of requiredTagsOnUnit occupy one region, and
 * succeeds when that count reaches numberOfUnitsForSuccess. Each OnRegionEntered message queues a
 * check in the base class, which runs UpdateCounts and then CheckForSuccess. The region is looked
 * up again through the combat item registry on every count.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// Succeeds when numberOfUnitsForSuccess living tagged units stand in the target region.
    /// </summary>
    [SerializableContract("GoToObjective")]
    public class GoToObjective : ObjectiveGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnUnit = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public int numberOfUnitsForSuccess = 1;

        [SerializableMember(SerializationTarget.All)]
        public RegionRef goToTargetRegion = new RegionRef();

        /// <summary>
        /// Recomputed from zero on each UpdateCounts, so units that have left the region or died
        /// drop out.
        /// </summary>
        [NonSerialized]
        private int unitsInRegion;

        public GoToObjective()
        {
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, this.OnRegionChanged);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnRegionEntered, this.OnRegionChanged, shouldAdd);
        }

        private void OnRegionChanged(MessageCenterMessage message)
        {
            this.QueueCheckObjective();
        }

        public override List<ICombatant> GetTargetUnits()
        {
            // An empty requiredTagsOnUnit yields no units, so the count stays 0.
            return GetTaggedCombatants(this.Combat, this.requiredTagsOnUnit);
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
            RegionGameLogic region = this.goToTargetRegion.GetEncounterObject(this.Combat.ItemRegistry);
            this.unitsInRegion = 0;
            if (region == null)
            {
                // With no region found, the count stays 0.
                return;
            }
            List<ICombatant> units = this.GetTargetUnits();
            for (int i = 0; i < units.Count; i++)
            {
                // Example: three tagged units, two of them in the region and one of those two
                // dead, give 1; with numberOfUnitsForSuccess at 2 the objective is not yet met.
                if (!units[i].IsDead && region.IsOccupiedBy(units[i].GUID))
                {
                    this.unitsInRegion++;
                }
            }
        }

        public override bool CheckForSuccess()
        {
            // A numberOfUnitsForSuccess of 0 or less succeeds on the first check, even with no
            // units.
            return this.unitsInRegion >= this.numberOfUnitsForSuccess;
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<GoToObjective>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<GoToObjective>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<GoToObjective>(new GoToObjective());
        }
    }
}
