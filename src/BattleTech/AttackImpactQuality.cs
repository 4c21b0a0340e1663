/*
 * Signed values put Glancing (-1) below Normal (0, the default) below Solid (1).
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("AttackImpactQuality")]
    public enum AttackImpactQuality
    {
        Glancing = -1,
        Normal = 0,
        Solid = 1,
    }
}
