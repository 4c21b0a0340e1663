/*
 * Contract objective outcomes and difficulty levels, each with INVALID_UNSET at 0, the default.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("CompleteObjectiveType")]
    public enum CompleteObjectiveType
    {
        Succeed = 1,
        Failed,
        INVALID_UNSET = 0
    }

    [SerializableEnum("ContractDifficulty")]
    public enum ContractDifficulty
    {
        /// <summary>
        /// The explicit values 2, 5 and 8 step by three.
        /// </summary>
        Easy = 2,
        Medium = 5,
        Hard = 8,
        INVALID_UNSET = 0
    }
}
