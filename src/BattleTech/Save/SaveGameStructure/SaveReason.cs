using BattleTech.Serialization;

namespace BattleTech.Save.SaveGameStructure
{
    /// <summary>
    /// Reasons a save
    /// Values must not be changed as it breaks backwards compatibility
    /// </summary>
    [SerializableEnum("GameInstanceSave.SaveReason")]
    public enum SaveReason : int
    {
        /// <summary>
        /// Numbers are explicit and out of order. BREADCRUMB_COMPLETE is 12 but sits before
        /// EVENT_RESOLVED (7), and COMBAT_SIM_STORY_MISSION_RESTART is 8. 0 is unnamed. 15 is the
        /// highest, so a new reason takes 16.
        /// </summary>
        MANUAL = 1,
        COMBAT_GAME_DESIGNER_TRIGGER = 2,
        SIM_GAME_QUARTERLY_REPORT = 3,
        SIM_GAME_EVENT_FIRED = 4,
        SIM_GAME_EVENT_OPTION_SELECTED = 5,
        SIM_GAME_CONTRACT_ACCEPTED = 6,
        SIM_GAME_BREADCRUMB_COMPLETE = 12,
        SIM_GAME_EVENT_RESOLVED = 7,
        SIM_GAME_FIRST_SAVE = 9,
        SIM_GAME_ARRIVED_AT_PLANET = 10,
        SIM_GAME_COMPLETED_CONTRACT = 11,
        COMBAT_SIM_STORY_MISSION_RESTART = 8,


        // Ironman saves
        COMBAT_IRONMAN_AUTO_SAVE = 13,
        SIM_GAME_IRONMAN_AUTO_SAVE = 14,


        // forbidden saves
        CAMPAIGN_RESULT = 15,
    }
}
