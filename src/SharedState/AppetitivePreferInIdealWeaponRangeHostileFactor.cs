using System.Collections.Generic;
using BattleTech;

namespace SharedState
{
    /// <summary>
    /// The distance at which a unit's weapons deal the most damage together.
    /// </summary>
    public static class AppetitivePreferInIdealWeaponRangeHostileFactor
    {
        /// <summary>
        /// Tries each range bracket edge of the unit's fireable weapons (short, medium, long) and
        /// returns the one where the weapons in range (min range to max range) sum to the most
        /// damage per activation; ties go to the longer distance. 0 when no weapon can fire.
        /// </summary>
        public static float CalcIdealDistance(AbstractActor unit)
        {
            List<float> candidates = new List<float>();
            for (int i = 0; i < unit.Weapons.Count; i++)
            {
                Weapon weapon = unit.Weapons[i];
                if (!weapon.CanFire)
                {
                    continue;
                }
                candidates.Add(weapon.ShortRange);
                candidates.Add(weapon.MediumRange);
                candidates.Add(weapon.LongRange);
            }
            float bestDistance = 0.0f;
            float bestDamage = -1.0f;
            for (int c = 0; c < candidates.Count; c++)
            {
                float distance = candidates[c];
                float damage = 0.0f;
                for (int i = 0; i < unit.Weapons.Count; i++)
                {
                    Weapon weapon = unit.Weapons[i];
                    if (weapon.CanFire && distance >= weapon.MinRange && distance <= weapon.MaxRange)
                    {
                        damage += weapon.DamagePerShot * weapon.ShotsWhenFired;
                    }
                }
                if (damage > bestDamage || (damage == bestDamage && distance > bestDistance))
                {
                    bestDamage = damage;
                    bestDistance = distance;
                }
            }
            return bestDistance;
        }
    }
}
