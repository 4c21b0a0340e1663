using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Splitting one shooting attack's weapons across several enemies.
    /// </summary>
    public static class MultiAttack
    {
        public const int MaxTargets = 3;

        /// <summary>
        /// Gives each weapon of the evaluated shooting attack to the enemy (of the tree's enemy list,
        /// the evaluated one first) it is expected to damage most, using at most MaxTargets enemies.
        /// Null when the attack is not shooting or every weapon stays on the evaluated enemy, since
        /// a plain attack order does the same.
        /// </summary>
        public static MultiTargetAttackOrderInfo MakeMultiAttackOrder(AbstractActor unit, AttackEvaluator.AttackEvaluation evaluation, int enemyUnitIndex)
        {
            if (evaluation.AttackType != AIUtil.AttackType.Shooting || evaluation.WeaponList.Count < 2)
            {
                return null;
            }
            List<ICombatant> enemies = unit.BehaviorTree.enemyUnits;
            ICombatant primary = enemies[enemyUnitIndex];
            List<ICombatant> targets = new List<ICombatant>();
            List<List<Weapon>> weaponsPerTarget = new List<List<Weapon>>();
            targets.Add(primary);
            weaponsPerTarget.Add(new List<Weapon>());

            for (int w = 0; w < evaluation.WeaponList.Count; w++)
            {
                Weapon weapon = evaluation.WeaponList[w];
                List<Weapon> single = new List<Weapon>();
                single.Add(weapon);
                ICombatant bestTarget = primary;
                float bestDamage = AIUtil.ExpectedDamageForAttack(unit, AIUtil.AttackType.Shooting, single, primary, unit.CurrentPosition, primary.CurrentPosition, false, unit);
                for (int e = 0; e < enemies.Count; e++)
                {
                    ICombatant enemy = enemies[e];
                    if (enemy == primary || enemy.IsDead)
                    {
                        continue;
                    }
                    if (!targets.Contains(enemy) && targets.Count >= MaxTargets)
                    {
                        continue;
                    }
                    float damage = AIUtil.ExpectedDamageForAttack(unit, AIUtil.AttackType.Shooting, single, enemy, unit.CurrentPosition, enemy.CurrentPosition, false, unit);
                    if (damage > bestDamage)
                    {
                        bestDamage = damage;
                        bestTarget = enemy;
                    }
                }
                int index = targets.IndexOf(bestTarget);
                if (index < 0)
                {
                    targets.Add(bestTarget);
                    weaponsPerTarget.Add(new List<Weapon>());
                    index = targets.Count - 1;
                }
                weaponsPerTarget[index].Add(weapon);
            }

            if (targets.Count < 2)
            {
                return null;
            }
            MultiTargetAttackOrderInfo order = new MultiTargetAttackOrderInfo();
            for (int t = 0; t < targets.Count; t++)
            {
                if (weaponsPerTarget[t].Count == 0)
                {
                    continue;
                }
                AttackOrderInfo attack = new AttackOrderInfo(targets[t]);
                attack.Weapons = weaponsPerTarget[t];
                attack.TargetUnit = targets[t];
                order.AddAttack(attack);
            }
            return order.SubTargetOrders.Count < 2 ? null : order;
        }
    }
}
