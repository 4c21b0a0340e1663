/*
 * Decorator that turns its child's Failure into Success, so a failure below never propagates;
 * Running and Success pass through along with the child's order.
 */
using BattleTech;
using UnityEngine;

public class SuccessDecoratorNode : DecoratorBehaviorNode
{
    public SuccessDecoratorNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        BehaviorTreeResults results = this.ChildNode.Update();
        if (results.nodeState == BehaviorNodeState.Failure)
        {
            results.nodeState = BehaviorNodeState.Success;
        }
        return results;
    }
}
