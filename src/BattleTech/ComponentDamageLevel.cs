/*
 * Serializable component damage states numbered 0–6: Functional (default) through Destroyed, then
 * two Installing states.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("ComponentDamageLevel")]
    public enum ComponentDamageLevel
    {
        Functional = 0,
        Misaligned = 1,
        Penalized = 2,
        NonFunctional = 3,
        Destroyed = 4,
        Installing = 5,
        InstallingNonFunctional = 6,
    }
}
