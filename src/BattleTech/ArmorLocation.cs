using System;

namespace BattleTech
{
    /// <summary>
    /// A mech's armor facings: the eight chassis locations plus the three rear torso facings.
    /// A flag set, so adjacency and groups (Arms, Legs) combine bits.
    /// </summary>
    [Flags]
    public enum ArmorLocation
    {
        None = 0x0,
        Head = 0x1,
        LeftArm = 0x2,
        LeftTorso = 0x4,
        CenterTorso = 0x8,
        RightTorso = 0x10,
        RightArm = 0x20,
        LeftLeg = 0x40,
        RightLeg = 0x80,
        LeftTorsoRear = 0x100,
        CenterTorsoRear = 0x200,
        RightTorsoRear = 0x400,
        Arms = LeftArm | RightArm,
        Legs = LeftLeg | RightLeg,
        Torso = LeftTorso | CenterTorso | RightTorso | LeftTorsoRear | CenterTorsoRear | RightTorsoRear,
        All = 0x7FF,
        Invalid = 0x10000
    }
}
