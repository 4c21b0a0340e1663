/*
 * Serializable component categories; NotSet is zero, so a component never assigned reads NotSet.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("ComponentType")]
    public enum ComponentType
    {
        NotSet,
        Weapon,
        AmmunitionBox,
        HeatSink,
        JumpJet,
        Upgrade,
        Special,
        MechPart
    }
}
