/*
 * Orders the tree's enemy list by the damage the unit could deal from its current position,
 * highest first, and always succeeds.
 */
using BattleTech;
using UnityEngine;

internal class SortEnemiesByEffectivenessNode : LeafBehaviorNode
{
    public SortEnemiesByEffectivenessNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Adds up a score over every weapon that can fire, has line of fire, and would fire from the
    /// current position and rotation; a target the unit cannot see scores 0.
    /// </summary>
    private float ComputeExpectedDamage(ICombatant targetUnit)
    {
        Mech mech = targetUnit as Mech;
        // Whether a mech target is evasive is passed on to the to-hit calculation.
        bool isTargetMoving = mech != null && mech.IsEvasive;

        if (!AIUtil.UnitHasVisibilityToTargetFromCurrentPosition(this.unit, targetUnit))
        {
            return 0.0f;
        }

        float result = 0.0f;
        for (int i = 0; i < this.unit.Weapons.Count; i++)
        {
            Weapon weapon = this.unit.Weapons[i];
            if (weapon.CanFire)
            {
                if (unit.Combat.LOFCache.UnitHasLOFToTarget(unit, targetUnit, weapon))
                {
                    if (weapon.WillFireAtTargetFromPosition(targetUnit, unit.CurrentPosition, unit.CurrentRotation))
                    {
                        int numberOfShots = weapon.ShotsWhenFired;
                        float toHit = weapon.GetToHitFromPosition(targetUnit, 1, unit.CurrentPosition, targetUnit.CurrentPosition, true, isTargetMoving, false);
                        float damage = weapon.DamagePerShotFromPosition(MeleeAttackType.NotSet, this.unit.CurrentPosition, targetUnit);
                        // The heat term is 1 plus the weapon's heat damage per shot and is not
                        // scaled by the to-hit chance.
                        float heat = 1.0f + weapon.HeatDamagePerShot;
                        
                        // For example, 2 shots at 0.5 to-hit doing 10 damage each, with 3 heat
                        // damage, give 2*0.5*10 + 4 = 14.
                        result += (numberOfShots * toHit * damage) + heat;
                    }
                }
            }
        }

        return result;
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Sort(delegate (ICombatant x, ICombatant y)
        {
            float expectedValue1 = ComputeExpectedDamage(x);
            float expectedValue2 = ComputeExpectedDamage(y);
            return expectedValue1.CompareTo(expectedValue2);
        });
        // The sort is ascending, so reversing the list puts the highest expected damage first.
        this.tree.enemyUnits.Reverse();
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
