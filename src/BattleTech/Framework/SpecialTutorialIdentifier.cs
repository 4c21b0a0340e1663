/*
 * Special tutorial behaviours; None, value 0, means no behaviour.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("SpecialTutorialIdentifier")]
    public enum SpecialTutorialIdentifier
    {
        None,
        ForceMeleeAttacks
    }
}
