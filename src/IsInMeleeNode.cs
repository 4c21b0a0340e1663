/*
 * Condition node that returns Failure on every tick, whatever the unit's situation.
 */
using BattleTech;
using UnityEngine;

internal class IsInMeleeNode : LeafBehaviorNode
{
    public IsInMeleeNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
