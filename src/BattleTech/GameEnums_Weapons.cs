/*
 * Serializable weapon enums: a fine-grained subtype list (0 to 29) and a broader type list (0 to
 * 10), each with NotSet at 0.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("WeaponSubType")]
    public enum WeaponSubType
    {
        NotSet,
        AC2,
        AC5,
        AC10,
        AC20,
        Gauss,
        SmallLaser,
        MediumLaser,
        LargeLaser,
        PPC,
        LRM5,
        LRM10,
        LRM15,
        LRM20,
        SRM2,
        SRM4,
        SRM6,
        Flamer,
        MachineGun,
        Melee,
        AMS,
        DFA,
        AIImaginary,
        /// <summary>
        /// Values are implicit and follow declaration order, so inserting a member here shifts
        /// every later value.
        /// </summary>
        SmallLaserPulse,
        MediumLaserPulse,
        LargeLaserPulse,
        SmallLaserER,
        MediumLaserER,
        LargeLaserER,
        PPCER
    }

    [SerializableEnum("WeaponType")]
    public enum WeaponType
    {
        NotSet,
        Autocannon,
        Gauss,
        Laser,
        PPC,
        LRM,
        SRM,
        Flamer,
        MachineGun,
        Melee,
        AMS
    }
}
