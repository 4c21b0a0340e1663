/*
 * Serializable weight classes with explicit values 20, 40, 60 and 80, declared heaviest first.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("WeightClass")]
    public enum WeightClass
    {
        ASSAULT = 0x50,
        HEAVY = 0x3C,
        MEDIUM = 0x28,
        LIGHT = 0x14
    }
}
