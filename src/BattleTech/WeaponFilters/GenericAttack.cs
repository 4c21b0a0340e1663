using System.Collections.Generic;

namespace BattleTech.WeaponFilters
{
    /// <summary>
    /// Picks, from a list of weapons, the ones that take part in a plain ranged attack on a target:
    /// not melee, switched on, not yet fired this round and able to fire (working, loaded).
    /// With requireLineOfFire the weapon must also reach the target from where the unit stands.
    /// </summary>
    public static class GenericAttack
    {
        public static List<Weapon> Filter(List<Weapon> weapons, ICombatant target, bool requireLineOfFire)
        {
            List<Weapon> list = new List<Weapon>();
            if (weapons == null)
            {
                return list;
            }
            for (int i = 0; i < weapons.Count; i++)
            {
                Weapon weapon = weapons[i];
                if (weapon == null || weapon.Type == WeaponType.Melee || !weapon.IsEnabled || !weapon.WillFire)
                {
                    continue;
                }
                if (requireLineOfFire && (target == null || !weapon.WillFireAtTarget(target)))
                {
                    continue;
                }
                list.Add(weapon);
            }
            return list;
        }
    }
}
