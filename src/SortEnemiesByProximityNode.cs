/*
 * Sorts the tree's enemy list by straight-line distance from the unit, nearest first, and always
 * succeeds.
 */
using BattleTech;
using UnityEngine;

internal class SortEnemiesByProximityNode : LeafBehaviorNode

{
    public SortEnemiesByProximityNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    private float ComputeProximity(ICombatant enemyUnit)
    {
        // Squared distance gives the same order as true distance without a square root; 3 and 4
        // units become 9 and 16.
        return (enemyUnit.CurrentPosition - this.unit.CurrentPosition).sqrMagnitude;
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Sort(delegate (ICombatant x, ICombatant y)
        {
            float dist1 = ComputeProximity(x);
            float dist2 = ComputeProximity(y);
            return (dist1).CompareTo(dist2);
        });
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
