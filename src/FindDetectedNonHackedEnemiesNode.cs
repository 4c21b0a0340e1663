/*
 * Rebuilds the tree's enemy list from the units the actor detects, keeping living enemies that the
 * tree does not ignore, and reports Success even when none remain.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

internal class FindDetectedNonHackedEnemiesNode : LeafBehaviorNode
{
    public FindDetectedNonHackedEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Clear();
        List<ICombatant> detectedUnitsForUnit = AIUtil.GetDetectedUnitsForUnit(unit);
        
        List<ICombatant> newList = new List<ICombatant>();

        for (int cuIdx = 0; cuIdx < detectedUnitsForUnit.Count; cuIdx++)
        {
            var cu = detectedUnitsForUnit[cuIdx];

            // A combatant is kept only when all three checks pass, so dead units, non-enemies and
            // ignored targets are dropped.
            if (!cu.IsDead && tree.unit.IsEnemy(cu) && !tree.IsTargetIgnored(cu))
            {
                newList.Add(cu);
            }
        }
        this.tree.enemyUnits = newList;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
