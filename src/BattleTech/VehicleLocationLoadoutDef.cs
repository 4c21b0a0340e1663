using System;

namespace BattleTech
{
    /// <summary>
    /// One location of a configured vehicle: assigned and current armor, current structure and
    /// how damaged it is.
    /// </summary>
    public class VehicleLocationLoadoutDef
    {
        public VehicleLocationLoadoutDef()
        {
        }

        public VehicleChassisLocations Location;
        public float AssignedArmor;
        public float CurrentArmor;
        public float CurrentInternalStructure;
        public LocationDamageLevel DamageLevel;
    }
}
