/*
 * Snapshots the combat constants once per encounter. On the encounter-begin message it returns a
 * single entry holding the constants serialized as JSON, or a marker entry when they are null. No
 * report is produced when there is no game instance or combat state.
 */
using BattleTech;

namespace BattleTech
{
    /// <summary>
    /// Reports the constants when the encounter has begun.
    /// </summary>
    public class CombatGameConstantsReporter : StatsReporter
    {
        public CombatGameConstantsReporter(GameInstance gameInstance) : base(gameInstance, StatsType.COMBAT_GAME_CONSTANTS) { }

        override protected MessageCenterMessageType[] AutoMessageTriggers
        {
            get
            {
                return new MessageCenterMessageType[] { MessageCenterMessageType.OnEncounterBegin };
            }
        }

        protected override BaseStatsCompare OnTrigger(MessageCenterMessage message)
        {
            if (GameInstance == null || GameInstance.Combat == null)
            {
                return null;
            }

            CombatGameConstants constants = GameInstance.Combat.Constants;

            StatsCompare statsCompare = new StatsCompare();
            statsCompare.SetGUID("Combat Game Constants");
            // The GUID is fixed and only one key is written in either case, so a null constants
            // object still yields a comparable entry.
            if (constants == null)
            {
                statsCompare.AddData("GameInstance.Combat.Constants", "IS NULL");
            }
            else
            {
                statsCompare.AddData("CLASS SERIALIZED AS JSON", constants.ToJSON());
            }

            return statsCompare;
        }
    }
}
