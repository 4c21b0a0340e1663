/*
 * Status test applied to objectives; zero is INVALID_UNSET, also named Unset, so a default value
 * selects no test.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ObjectiveStatusEvaluationType")]
    public enum ObjectiveStatusEvaluationType
    {
        INVALID_UNSET,
        InProgress,
        Complete,
        Success,
        Failed,
        NotInProgress,
        Unset = INVALID_UNSET,
    }
}
