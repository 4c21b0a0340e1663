using System;

namespace BattleTech
{
    /// <summary>
    /// The eight locations of a mech, as flags so a part can allow several.
    /// </summary>
    [Flags]
    public enum ChassisLocations
    {
        None = 0,
        Head = 1,
        LeftArm = 2,
        LeftTorso = 4,
        CenterTorso = 8,
        RightTorso = 16,
        RightArm = 32,
        LeftLeg = 64,
        RightLeg = 128,
        All = 255
    }
}
