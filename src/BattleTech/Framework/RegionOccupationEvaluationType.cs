/*
 * AllOccupy, NoneOccupy or SomeOccupy test for a region; zero, aliased Unset, selects none.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("RegionOccupationEvaluationType")]
    public enum RegionOccupationEvaluationType
    {
        INVALID_UNSET,
        AllOccupy,
        NoneOccupy,
        SomeOccupy,
        Unset = INVALID_UNSET,
    }
}
