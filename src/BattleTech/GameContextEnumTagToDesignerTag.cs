/*
 * Maps the short names that designers type for game context slots to GameContextObjectTagEnum
 * values. The reverse map is built from the same pairs when the class is initialized. Lookups by
 * name ignore case, while the reverse map returns the spelling written in the table.
 */
using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// The short names designers write for the game context slots in texts ("COMMANDER",
    /// "TGT_MW", "TAGS" ...), both ways: name to slot (any case) and slot to name.
    /// </summary>
    public static class GameContextEnumTagToDesignerTag
    {
        /// <summary>
        /// OrdinalIgnoreCase lets "tgt_mw" or "Tgt_Mw" find TargetMechWarrior. The initializer adds
        /// each pair with Add, so a repeated name, or two names that differ only in case, would
        /// throw when the class is first used.
        /// </summary>
        public static readonly Dictionary<string, GameContextObjectTagEnum> designerToEnumMap = new Dictionary<string, GameContextObjectTagEnum>(StringComparer.OrdinalIgnoreCase)
        {
            { "CUR_UNIT", GameContextObjectTagEnum.CurrentUnit },
            { "CUR_TEAM", GameContextObjectTagEnum.CurrentTeam },
            { "TGT_UNIT", GameContextObjectTagEnum.TargetUnit },
            { "OBJECTIVE", GameContextObjectTagEnum.Objective },
            { "ESCORT", GameContextObjectTagEnum.EscortTarget },
            { "TEAM_P1", GameContextObjectTagEnum.TeamPlayer1 },
            { "TEAM_P2", GameContextObjectTagEnum.TeamPlayer2 },
            { "TEAM_EMP", GameContextObjectTagEnum.TeamEmployer },
            { "TEAM_TAR", GameContextObjectTagEnum.TeamTarget },
            { "TEAM_TAR_ALLY", GameContextObjectTagEnum.TeamTargetsAlly },
            { "TEAM_NEUTRAL", GameContextObjectTagEnum.TeamNeutralToAll },
            { "TEAM_HOSTILE", GameContextObjectTagEnum.TeamHostileToAll },
            { "COMPANY", GameContextObjectTagEnum.Company },
            { "TGT_MW", GameContextObjectTagEnum.TargetMechWarrior },
            { "COMMANDER", GameContextObjectTagEnum.Commander },
            { "TGT_SYSTEM", GameContextObjectTagEnum.TargetStarSystem },
            { "SEC_UNIT", GameContextObjectTagEnum.SecondaryUnit },
            { "SEC_MW", GameContextObjectTagEnum.SecondaryMechWarrior },
            { "RANDOM_UNIT", GameContextObjectTagEnum.RandomUnit },
            { "TER_MW", GameContextObjectTagEnum.TertiaryMechWarrior },
            { "DEAD_MW", GameContextObjectTagEnum.DeadMechWarrior },
            { "DM", GameContextObjectTagEnum.DataManager },
            { "TAGS", GameContextObjectTagEnum.TagDataStructFetcher },
            { "RES_VALUE", GameContextObjectTagEnum.ResultValue },
            { "RES_MW", GameContextObjectTagEnum.ResultMechWarrior },
            { "RES_MECH", GameContextObjectTagEnum.ResultMech },
            { "RES_OBJ", GameContextObjectTagEnum.ResultObject },
            { "RES_DURATION", GameContextObjectTagEnum.ResultDuration },
            { "RES_SYSTEM", GameContextObjectTagEnum.ResultSystem }
        };

        /// <summary>
        /// Must stay below designerToEnumMap, because static fields initialize in text order and an
        /// earlier build would read a null map.
        /// </summary>
        public static readonly Dictionary<GameContextObjectTagEnum, string> enumToDesignerMap = BuildEnumToDesignerMap();

        private static Dictionary<GameContextObjectTagEnum, string> BuildEnumToDesignerMap()
        {
            Dictionary<GameContextObjectTagEnum, string> map = new Dictionary<GameContextObjectTagEnum, string>();
            foreach (KeyValuePair<string, GameContextObjectTagEnum> pair in designerToEnumMap)
            {
                // For example, TargetMechWarrior maps back to "TGT_MW". If two names ever pointed
                // to the same slot, whichever pair is enumerated later would overwrite the earlier
                // one.
                map[pair.Value] = pair.Key;
            }
            return map;
        }
    }
}
