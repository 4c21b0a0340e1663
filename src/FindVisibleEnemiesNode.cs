/*
 * Rebuilds the tree's enemy list from the units visible to the actor, keeping living enemies only;
 * there is no ignored-target check.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

internal class FindVisibleEnemiesNode : LeafBehaviorNode
{
    public FindVisibleEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Clear();
        List<ICombatant> visibleUtilsForUnit = AIUtil.GetVisibleUnitsForUnit(unit);
        
        List<ICombatant> newList = new List<ICombatant>();
        for (int cuIdx = 0; cuIdx < visibleUtilsForUnit.Count; cuIdx++)
        {
            var cu = visibleUtilsForUnit[cuIdx];
            if (!cu.IsDead && tree.unit.IsEnemy(cu))
            {
                newList.Add(cu);
            }
        }
        this.tree.enemyUnits = newList;
        // Reports Success even when no visible enemy remains, so the result alone does not show
        // whether the list is empty.
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
