/*
 * Rebuilds the tree's enemy list from the units the actor detects, keeping only living enemies
 * that the tree does not ignore. It reports Success even when the list ends up empty.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

internal class FindDetectedEnemiesNode : LeafBehaviorNode
{
    public FindDetectedEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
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
            if (!cu.IsDead && tree.unit.IsEnemy(cu) && !tree.IsTargetIgnored(cu))
            {
                newList.Add(cu);
            }
        }
        // Replaces the list object instead of refilling it, so an earlier reference to the old
        // list sees it emptied.
        this.tree.enemyUnits = newList;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
