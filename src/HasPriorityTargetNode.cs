/*
 * Condition node that returns Success when the tree reports priority targets and Failure
 * otherwise.
 */
using BattleTech;
using UnityEngine;

internal class HasPriorityTargetNode : LeafBehaviorNode
{
    public HasPriorityTargetNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.tree.HasPriorityTargets());
    }
}
