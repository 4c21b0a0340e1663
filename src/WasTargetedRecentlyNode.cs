/*
 * Condition node that succeeds when the tree reports that this node's unit was targeted recently,
 * and fails otherwise.
 */
using BattleTech;
using UnityEngine;

internal class WasTargetedRecentlyNode : LeafBehaviorNode
{
    public WasTargetedRecentlyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.tree.WasUnitTargetedRecently(unit));
    }
}
