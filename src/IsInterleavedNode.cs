/*
 * Condition node that succeeds while the combat turn director is interleaved and fails otherwise.
 */
using BattleTech;
using UnityEngine;

internal class IsInterleavedNode : LeafBehaviorNode
{
    public IsInterleavedNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.unit.Combat.TurnDirector.IsInterleaved);
    }
}
