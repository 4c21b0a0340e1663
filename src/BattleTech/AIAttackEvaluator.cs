using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Attack maths beyond plain expected damage.
    /// </summary>
    public static class AIAttackEvaluator
    {
        /// <summary>
        /// How much of the target's firepower an attack can be expected to take away: the share of
        /// the target's remaining armour and structure the attack's expected damage removes (at most
        /// all of it) times the damage per activation of the target's fireable weapons. Targets
        /// that are not units have no firepower, so 0.
        /// </summary>
        public static float EvaluateFirepowerReductionFromAttack(AbstractActor attacker, Vector3 attackPosition, ICombatant target, Vector3 targetPosition, Quaternion targetRotation, List<Weapon> weaponList, MeleeAttackType meleeAttackType)
        {
            AbstractActor targetActor = target as AbstractActor;
            if (targetActor == null || targetActor.IsDead)
            {
                return 0.0f;
            }
            AIUtil.AttackType attackType = meleeAttackType == MeleeAttackType.DFA ? AIUtil.AttackType.DeathFromAbove
                : (meleeAttackType == MeleeAttackType.NotSet ? AIUtil.AttackType.Shooting : AIUtil.AttackType.Melee);
            float damage = AIUtil.ExpectedDamageForAttack(attacker, attackType, weaponList, target, attackPosition, targetPosition, false, attacker);
            float remaining = targetActor.SummaryArmorCurrent + targetActor.SummaryStructureCurrent;
            float share = remaining <= 0.0f ? 1.0f : Mathf.Clamp01(damage / remaining);
            float firepower = 0.0f;
            for (int i = 0; i < targetActor.Weapons.Count; i++)
            {
                Weapon weapon = targetActor.Weapons[i];
                if (weapon.CanFire)
                {
                    firepower += weapon.DamagePerShot * weapon.ShotsWhenFired;
                }
            }
            return share * firepower;
        }
    }
}
