/*
 * Bit flags for the campaign stages a contract belongs to, combinable with bitwise OR.
 */
using System;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ContractScope")]
    [Flags]
    public enum ContractScope : int
    {
        UNKNOWN = 0,
        TUTORIAL = 1,
        EARLY_CAMPAIGN = 2,
        MID_CAMPAIGN = 4,
        LATE_CAMPAIGN = 8,
        POST_CAMPAIGN = 16,
        /// <summary>
        /// 2+4+8+16, so every stage except TUTORIAL.
        /// </summary>
        STANDARD = 30,
    }
}
