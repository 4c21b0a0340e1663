/*
 * Decorator that swaps its child's Success and Failure, passing Running and the child's order
 * through unchanged.
 */
using BattleTech;
using UnityEngine;

public class InverterNode : DecoratorBehaviorNode
{
    public InverterNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        BehaviorTreeResults results = this.ChildNode.Update();
        // Edits the child's result object in place; any other state, such as Running, falls
        // through the switch untouched.
        switch (results.nodeState)
        {
            case BehaviorNodeState.Failure:
                results.nodeState = BehaviorNodeState.Success;
                break;
            case BehaviorNodeState.Success:
                results.nodeState = BehaviorNodeState.Failure;
                break;
        }
        return results;
    }
}
