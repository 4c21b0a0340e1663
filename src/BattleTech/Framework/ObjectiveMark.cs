/*
 * Marker kind for an objective target; None is the zero default.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ObjectiveMark")]
    public enum ObjectiveMark
    {
        None,
        AttackTarget,
        DefendTarget
    }
}
