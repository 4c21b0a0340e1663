/*
 * Serializable ammunition categories; NotSet is zero, so an unassigned field reads as NotSet.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("AmmoCategory")]
    public enum AmmoCategory
    {
        NotSet,
        AC2,
        AC5,
        AC10,
        AC20,
        LRM,
        SRM,
        MG,
        AMS,
        GAUSS,
        Flamer
    }
}
