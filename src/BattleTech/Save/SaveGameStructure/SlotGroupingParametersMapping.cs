/*
 * Gives each slot group its capacity and full behavior, and builds a fresh, empty SlotGrouping for
 * every group from them. The static constructor throws if any defined SlotGroup lacks parameters,
 * so GetSlotGroupings always returns an entry per group.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.Save.SaveGameStructure
{
    public static class SlotGroupingParametersMapping
    {
        private struct Params
        {
            public int MaxSaves;
            public SlotGroupFullBehavior Behavior;
        }

        private static Dictionary<SlotGroup, Params> mapping;

        static SlotGroupingParametersMapping()
        {
            // int.MaxValue makes a group effectively unbounded, so Trim never removes from it;
            // INVALID's zero cap makes Trim delete every slot placed there.
            mapping = new Dictionary<SlotGroup, Params>()
            {
                {SlotGroup.AutoSaves_1, new Params(){MaxSaves = 2, Behavior = SlotGroupFullBehavior.AUTO_OVERWRITE_OLDEST} },
                {SlotGroup.AutoSaves_2, new Params(){MaxSaves = int.MaxValue, Behavior = SlotGroupFullBehavior.THROW_EXCEPTION} },
                {SlotGroup.AutoSaves_3, new Params(){MaxSaves = 1, Behavior = SlotGroupFullBehavior.AUTO_OVERWRITE_OLDEST} },
                {SlotGroup.ManualSaves, new Params(){MaxSaves = int.MaxValue, Behavior = SlotGroupFullBehavior.THROW_EXCEPTION} },
                {SlotGroup.Ironman, new Params(){MaxSaves = 1, Behavior = SlotGroupFullBehavior.AUTO_OVERWRITE_OLDEST} },
                {SlotGroup.INVALID, new Params(){MaxSaves = 0, Behavior = SlotGroupFullBehavior.AUTO_OVERWRITE_OLDEST} },
            };

            foreach(SlotGroup value in Enum.GetValues(typeof(SlotGroup)))
            {
                if (!mapping.ContainsKey(value))
                {
                    throw new Exception(string.Format("SlotGroupingParametersMapping 'mapping' does not contain SlotGroup {0}", value));
                }
            }
        }

        /// <summary>
        /// Each call builds new, empty groupings, so callers do not share slot lists through it.
        /// </summary>
        public static Dictionary<SlotGroup, SlotGrouping> GetSlotGroupings()
        {
            var retval = new Dictionary<SlotGroup, SlotGrouping>(mapping.Count);
            foreach (var kvp in mapping)
            {
                var slotGroup = kvp.Key;
                var param = kvp.Value;

                // Create the grouping from the slot group params
                var grouping = new SlotGrouping(param.MaxSaves, param.Behavior);

                retval[slotGroup] = grouping;
            }

            return retval;
        }
    }
}
