/*
 * Serializable enums for designed encounter logic: when tags apply, how a duration ends, how it is
 * measured, and a timer's status.
 */
using BattleTech.Serialization;

namespace BattleTech.Designed
{
    [SerializableEnum("ApplyTagsWhen")]
    public enum ApplyTagsWhen
    {
        OnCompleteObjective,
        OnEnterRegion,
        WhenRegionOccupied
    }

    [SerializableEnum("DurationCompleteType")]
    public enum DurationCompleteType
    {
        IgnoreObjective,
        FailObjective,
        SucceedObjective
    }

    [SerializableEnum("DurationType")]
    public enum DurationType
    {
        Rounds,
        Phases,
        Instant,
        AfterMoveComplete
    }

    [SerializableEnum("TimerStatusType")]
    public enum TimerStatusType
    {
        INVALID_UNSET = 0,
        Running = 1,
        NotRunning = 2,
        /// <summary>
        /// Unset aliases INVALID_UNSET at 0, which is also the default, so both names match an
        /// unassigned timer.
        /// </summary>
        Unset = INVALID_UNSET
    }
}
