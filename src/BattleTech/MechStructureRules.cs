using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Rules of a mech's structure: which locations border each other, which armor facings sit on
    /// which chassis location, what a destroyed location takes with it, and the to-hit penalty of
    /// a weapon on a damaged location.
    /// </summary>
    public static class MechStructureRules
    {
        /// <summary>The neighbours of an armor location, as a flag set.</summary>
        public static ArmorLocation GetAdjacentLocations(ArmorLocation location)
        {
            switch (location)
            {
                case ArmorLocation.Head:
                    return ArmorLocation.LeftTorso | ArmorLocation.CenterTorso | ArmorLocation.RightTorso;
                case ArmorLocation.LeftArm:
                    return ArmorLocation.LeftTorso | ArmorLocation.LeftLeg;
                case ArmorLocation.RightArm:
                    return ArmorLocation.RightTorso | ArmorLocation.RightLeg;
                case ArmorLocation.LeftTorso:
                    return ArmorLocation.Head | ArmorLocation.LeftArm | ArmorLocation.CenterTorso | ArmorLocation.LeftLeg;
                case ArmorLocation.RightTorso:
                    return ArmorLocation.Head | ArmorLocation.RightArm | ArmorLocation.CenterTorso | ArmorLocation.RightLeg;
                case ArmorLocation.CenterTorso:
                    return ArmorLocation.Head | ArmorLocation.LeftTorso | ArmorLocation.RightTorso | ArmorLocation.LeftLeg | ArmorLocation.RightLeg;
                case ArmorLocation.LeftLeg:
                    return ArmorLocation.LeftTorso | ArmorLocation.CenterTorso | ArmorLocation.RightLeg;
                case ArmorLocation.RightLeg:
                    return ArmorLocation.RightTorso | ArmorLocation.CenterTorso | ArmorLocation.LeftLeg;
                case ArmorLocation.LeftTorsoRear:
                    return ArmorLocation.CenterTorsoRear | ArmorLocation.LeftArm | ArmorLocation.LeftLeg;
                case ArmorLocation.RightTorsoRear:
                    return ArmorLocation.CenterTorsoRear | ArmorLocation.RightArm | ArmorLocation.RightLeg;
                case ArmorLocation.CenterTorsoRear:
                    return ArmorLocation.LeftTorsoRear | ArmorLocation.RightTorsoRear | ArmorLocation.LeftLeg | ArmorLocation.RightLeg;
                default:
                    return ArmorLocation.None;
            }
        }

        /// <summary>The chassis location an armor facing covers (rear torsos map to their torso).</summary>
        public static ChassisLocations GetChassisLocationFromArmorLocation(ArmorLocation location)
        {
            switch (location)
            {
                case ArmorLocation.Head: return ChassisLocations.Head;
                case ArmorLocation.LeftArm: return ChassisLocations.LeftArm;
                case ArmorLocation.RightArm: return ChassisLocations.RightArm;
                case ArmorLocation.LeftTorso:
                case ArmorLocation.LeftTorsoRear: return ChassisLocations.LeftTorso;
                case ArmorLocation.RightTorso:
                case ArmorLocation.RightTorsoRear: return ChassisLocations.RightTorso;
                case ArmorLocation.CenterTorso:
                case ArmorLocation.CenterTorsoRear: return ChassisLocations.CenterTorso;
                case ArmorLocation.LeftLeg: return ChassisLocations.LeftLeg;
                case ArmorLocation.RightLeg: return ChassisLocations.RightLeg;
                default: return ChassisLocations.None;
            }
        }

        /// <summary>
        /// The locations lost along with a destroyed one: a side torso takes its arm with it.
        /// </summary>
        public static ChassisLocations GetDependentLocation(ChassisLocations location)
        {
            switch (location)
            {
                case ChassisLocations.LeftTorso: return ChassisLocations.LeftArm;
                case ChassisLocations.RightTorso: return ChassisLocations.RightArm;
                default: return ChassisLocations.None;
            }
        }

        /// <summary>The eight chassis locations, head to legs.</summary>
        public static readonly ChassisLocations[] Locations = new ChassisLocations[]
        {
            ChassisLocations.Head, ChassisLocations.LeftArm, ChassisLocations.LeftTorso, ChassisLocations.CenterTorso,
            ChassisLocations.RightTorso, ChassisLocations.RightArm, ChassisLocations.LeftLeg, ChassisLocations.RightLeg
        };

        /// <summary>The eleven armor facings, head to legs.</summary>
        public static readonly ArmorLocation[] ArmorLocations = new ArmorLocation[]
        {
            ArmorLocation.Head, ArmorLocation.LeftArm, ArmorLocation.LeftTorso, ArmorLocation.CenterTorso,
            ArmorLocation.RightTorso, ArmorLocation.RightArm, ArmorLocation.LeftLeg, ArmorLocation.RightLeg,
            ArmorLocation.LeftTorsoRear, ArmorLocation.CenterTorsoRear, ArmorLocation.RightTorsoRear
        };

        /// <summary>
        /// 1 for a penalized location, 2 for a non-functional one, and 1 more for a misaligned or
        /// penalized weapon.
        /// </summary>
        public static float GetToHitModifier(Mech attacker, Weapon weapon)
        {
            float modifier = 0f;
            LocationDamageLevel damageLevel = attacker.GetLocationDamageLevel((ChassisLocations)weapon.Location);
            if (damageLevel == LocationDamageLevel.Penalized)
            {
                modifier = 1f;
            }
            else if (damageLevel == LocationDamageLevel.NonFunctional)
            {
                modifier = 2f;
            }
            if (weapon.DamageLevel == ComponentDamageLevel.Misaligned || weapon.DamageLevel == ComponentDamageLevel.Penalized)
            {
                modifier++;
            }
            return modifier;
        }
    }
}
