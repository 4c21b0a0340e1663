/*
 * Maps each save reason to the slot group that stores it, with one table for normal careers and
 * another for ironman careers. In the ironman table every reason except CAMPAIGN_RESULT goes to
 * the single Ironman group, while the normal table spreads reasons over manual and three autosave
 * groups. The static constructor checks that both tables cover every defined SaveReason and throws
 * otherwise, so a new enum value without an entry fails the first time the class is used rather
 * than at lookup.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.Save.SaveGameStructure
{
    public static class ReasonToSlotGroupMapping
    {
        private static Dictionary<SaveReason, SlotGroup> mapping;
        private static Dictionary<SaveReason, SlotGroup> ironmanMapping;

        static ReasonToSlotGroupMapping()
        {
            // CAMPAIGN_RESULT maps to INVALID here and in the ironman table, whose parameters
            // allow zero saves.
            mapping = new Dictionary<SaveReason, SlotGroup>()
            {
                {SaveReason.CAMPAIGN_RESULT, SlotGroup.INVALID},
                {SaveReason.MANUAL, SlotGroup.ManualSaves},
                {SaveReason.COMBAT_GAME_DESIGNER_TRIGGER, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_QUARTERLY_REPORT, SlotGroup.AutoSaves_2},
                {SaveReason.SIM_GAME_EVENT_FIRED, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_EVENT_OPTION_SELECTED, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_CONTRACT_ACCEPTED, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_EVENT_RESOLVED, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_FIRST_SAVE, SlotGroup.AutoSaves_2},
                {SaveReason.SIM_GAME_ARRIVED_AT_PLANET, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_COMPLETED_CONTRACT, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_BREADCRUMB_COMPLETE, SlotGroup.AutoSaves_1},
                {SaveReason.SIM_GAME_IRONMAN_AUTO_SAVE, SlotGroup.AutoSaves_2},
                {SaveReason.COMBAT_SIM_STORY_MISSION_RESTART, SlotGroup.AutoSaves_3},
                {SaveReason.COMBAT_IRONMAN_AUTO_SAVE, SlotGroup.AutoSaves_2},
            };

            ironmanMapping = new Dictionary<SaveReason, SlotGroup>()
            {
                {SaveReason.CAMPAIGN_RESULT, SlotGroup.INVALID},
                {SaveReason.MANUAL, SlotGroup.Ironman},
                {SaveReason.COMBAT_GAME_DESIGNER_TRIGGER, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_QUARTERLY_REPORT, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_EVENT_FIRED, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_EVENT_OPTION_SELECTED, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_CONTRACT_ACCEPTED, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_EVENT_RESOLVED, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_FIRST_SAVE, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_ARRIVED_AT_PLANET, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_COMPLETED_CONTRACT, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_BREADCRUMB_COMPLETE, SlotGroup.Ironman},
                {SaveReason.SIM_GAME_IRONMAN_AUTO_SAVE, SlotGroup.Ironman},
                {SaveReason.COMBAT_SIM_STORY_MISSION_RESTART, SlotGroup.Ironman},
                {SaveReason.COMBAT_IRONMAN_AUTO_SAVE, SlotGroup.Ironman},
            };

            // Running in the static constructor means a missing entry surfaces as a type
            // initialization failure on first access to either lookup.
            foreach(SaveReason value in Enum.GetValues(typeof(SaveReason)))
            {
                if (!mapping.ContainsKey(value))
                {
                    throw new Exception(string.Format("ReasonToSlotGroupMapping 'mapping' does not contain Reason {0}", value));
                }
                if (!ironmanMapping.ContainsKey(value))
                {
                    throw new Exception(string.Format("ReasonToSlotGroupMapping 'ironManMapping' does not contain Reason {0}", value));
                }
            }
        }

        /// <summary>
        /// Uses the indexer, so only a value outside the defined enum members can miss and throw
        /// KeyNotFoundException; the constructor check rules out the rest.
        /// </summary>
        public static SlotGroup GetSlotGroup(SaveReason reason)
        {
            return mapping[reason];
        }
        public static SlotGroup GetIronmanSlotGroup(SaveReason reason)
        {
            return ironmanMapping[reason];
        }
    }
}
