/*
 * SlotModel wraps a GameInstanceSave and exposes read-only views of it for a save-slot listing:
 * identity, save reason and time, campaign flags, commander, company name and logo, and a caption
 * chosen from the save reason. Every property reads straight through the protected
 * gameInstanceSave field, which this class never assigns, so derived code must set it before any
 * member is read. The extension methods order two slot models by SaveTime alone.
 */
using System;
using BattleTech.Save.SimGameStructure;

namespace BattleTech.Save.SaveGameStructure
{
    public static class ISlotDataExtensions
    {
        /// <summary>
        /// True only when self was saved strictly later than other; equal times give false from
        /// both this and IsOlderThan.
        /// </summary>
        public static bool IsNewerThan(this SlotModel self, SlotModel other)
        {
            return DateTime.Compare(self.SaveTime, other.SaveTime) > 0;
        }
        public static bool IsOlderThan(this SlotModel self, SlotModel other)
        {
            return DateTime.Compare(self.SaveTime, other.SaveTime) < 0;
        }
    }

    public class SlotModel
    {
        /// <summary>
        /// Null until a subclass assigns it; every property below dereferences it and would throw
        /// while it is null.
        /// </summary>
        protected GameInstanceSave gameInstanceSave;

        public string InstanceGUID { get { return gameInstanceSave.InstanceGUID; } }
        public string FileID { get { return gameInstanceSave.FileID; } }
        public SaveReason SaveReason { get { return gameInstanceSave.SaveReason; } }
        public DateTime SaveTime { get { return gameInstanceSave.SaveTime; } }
        /// <summary>
        /// Non-campaign saves report 0 without touching SimGameSave; campaign saves report the sim
        /// game's day count.
        /// </summary>
        public int Duration { get { return ((IsCampaign) ? gameInstanceSave.SimGameSave.Day : 0); } }
        public bool IsIronmanCampaign { get { return gameInstanceSave.IsIronmanCampaign; } }
        public bool IsCampaign { get { return gameInstanceSave.IsCampaign; } }
        public bool IsSkirmish { get { return gameInstanceSave.IsSkirmish; } }
        /// <summary>
        /// Reads SimGameSave unconditionally, so a save without sim data fails here and in
        /// CompanyName and CompanyLogoId.
        /// </summary>
        public Pilot Commander { get { return gameInstanceSave.SimGameSave.MetaDataCommander; } }
        public string CompanyName
        {
            get
            {
                // A missing commander or description gives a generic caption instead of a null
                // callsign; otherwise a callsign "Ace" in an ironman campaign yields "Ace's
                // IRONMAN Career".
                if (Commander == null || Commander.Description == null)
                    return ((IsIronmanCampaign) ? "UNKNOWN IRONMAN Career" : "UNKNOWN Career");
                if (IsIronmanCampaign)
                    return Commander.Description.Callsign + "'s IRONMAN Career";
                else
                    return Commander.Description.Callsign + "'s Career";
            }
        }
        public string CompanyLogoId { get { return gameInstanceSave.SimGameSave.Heraldry.textureLogoID; } }


        public SlotModel() { }

        private string _GetDisplayText()
        {
            string battleName = null;
            switch (gameInstanceSave.SaveReason)
            {
                case SaveReason.SIM_GAME_QUARTERLY_REPORT:
                    return "Checkpoint: Financial Report";

                // Contract acceptance and breadcrumb completion share the pre-mission caption; a
                // null or empty battle name drops the ", name" suffix.
                case SaveReason.SIM_GAME_CONTRACT_ACCEPTED:
                case SaveReason.SIM_GAME_BREADCRUMB_COMPLETE:
                    battleName = gameInstanceSave.BattleName;
                    if (string.IsNullOrEmpty(battleName))
                        return "Autosave: Pre-Mission";
                    else
                        return string.Format("Autosave: Pre-Mission, {0}", battleName);

                case SaveReason.SIM_GAME_EVENT_RESOLVED:
                    return "Autosave: Event Resolved";

                case SaveReason.SIM_GAME_FIRST_SAVE:
                    return "Checkpoint: Career Start";

                case SaveReason.SIM_GAME_ARRIVED_AT_PLANET:
                    return string.Format("Autosave: Arrival, {0}", gameInstanceSave.SimGameSave.CurrentSystemName);

                case SaveReason.SIM_GAME_COMPLETED_CONTRACT:
                    battleName = gameInstanceSave.BattleName;
                    if (string.IsNullOrEmpty(battleName))
                        return "Autosave: Post-Mission";
                    else
                        return string.Format("Autosave: Post-Mission, {0}", battleName);

                case SaveReason.COMBAT_SIM_STORY_MISSION_RESTART:
                    // No empty-name check here, so a null battle name formats as "Autosave: ".
                    return string.Format("Autosave: {0}", gameInstanceSave.BattleName);

                case SaveReason.MANUAL:
                    // Manual saves name the battle when combat data is present, otherwise the
                    // current star system.
                    if (gameInstanceSave.HasCombatData)
                    {
                        return string.Format("Manual Save: {0}", gameInstanceSave.BattleName);
                    }
                    else
                    {
                        return string.Format("Manual Save: {0}", gameInstanceSave.SimGameSave.CurrentSystemName);
                    }

                // Catches every reason without its own case, such as fired events or ironman
                // autosaves.
                default:
                    return "Autosave";
            }
        }
        public string GetDisplayText()
        {
            // With test tools on, a post-mission save reads "*Autosave: Post-Mission, name";
            // otherwise captions are unchanged.
            if (DebugBridge.TestToolsEnabled)
            {
                // Tag primary autosaves with an asterisk for easy identification in-game
                if (gameInstanceSave.SaveReason == SaveReason.SIM_GAME_BREADCRUMB_COMPLETE ||
                    gameInstanceSave.SaveReason == SaveReason.SIM_GAME_ARRIVED_AT_PLANET ||
                    gameInstanceSave.SaveReason == SaveReason.SIM_GAME_COMPLETED_CONTRACT)
                {
                    return string.Format("*{0}", this._GetDisplayText());
                }
            }
            return this._GetDisplayText();
        }
    }
}
