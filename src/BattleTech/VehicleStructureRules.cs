using ZENVORIA.Math;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// General rules and constants pertaining to a Vehicle's structure.
    /// </summary>
    public static class VehicleStructureRules
    {
        public static VehicleChassisLocations GetAdjacentLocations(VehicleChassisLocations location)
        {

            switch (location)
            {
                case VehicleChassisLocations.Front:
                case VehicleChassisLocations.Rear:
                    // The result is a flag set. Front and rear border the turret and both sides,
                    // and the sides border the turret, front and rear.
                    return VehicleChassisLocations.Turret | VehicleChassisLocations.Left | VehicleChassisLocations.Right;

                case VehicleChassisLocations.Left:
                case VehicleChassisLocations.Right:
                    return VehicleChassisLocations.Turret | VehicleChassisLocations.Front | VehicleChassisLocations.Rear;

                case VehicleChassisLocations.Turret:
                    // The turret's only neighbour is MainBody. Any other value, including combined
                    // flags, returns None.
                    return VehicleChassisLocations.MainBody;

                default:
                    return VehicleChassisLocations.None;
            }
        }




        /// <summary>
        /// Gets the to hit modifier for a weapon given the damage level of the location it is attached to and of the weapon itself.
        /// </summary>
        /// <param name="attacker">The vehicle carrying the weapon.</param>
        /// <param name="weapon">Weapon.</param>
        public static float GetToHitModifier(Vehicle attacker, Weapon weapon)
        {
            float modifier = 0f;

            // location-based penalties
            VehicleChassisLocations location = (VehicleChassisLocations) weapon.Location;
            // Location damage adds 1 when penalized or 2 when non-functional. A misaligned or
            // penalized weapon adds 1 more. For example, a non-functional location with a
            // misaligned weapon gives 3, the most this method returns.
            LocationDamageLevel damageLevel = attacker.GetLocationDamageLevel(location);

            if (damageLevel == LocationDamageLevel.Penalized)
            {
                modifier = 1f;
            }
            else if (damageLevel == LocationDamageLevel.NonFunctional)
            {
                modifier = 2f;
            }
            
            // component-based penalties
            if (weapon.DamageLevel == ComponentDamageLevel.Misaligned || weapon.DamageLevel == ComponentDamageLevel.Penalized)
            {
                modifier++;
            }

            return modifier;
        }
    }
}
