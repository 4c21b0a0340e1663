using BattleTech;
using UnityEngine;

/// <summary>
/// Decorator that limits how many consecutive updates its child may stay Running before the node
/// reports Failure.
/// </summary>
public class TimerNode : DecoratorBehaviorNode
{
    public int MaxCalls;

    private int currentCalls;

    public TimerNode(string name, BehaviorTree tree, AbstractActor unit, int MaxCalls) : base(name, tree, unit)
    {
        this.MaxCalls = MaxCalls;
        this.currentCalls = 0;
    }

    protected override void OnStart()
    {
        base.OnStart();
        currentCalls = 0;
    }

    protected override BehaviorTreeResults Tick()
    {
        BehaviorTreeResults results = this.ChildNode.Update();
        if (results.nodeState == BehaviorNodeState.Running)
        {
            this.currentCalls++;
            // With MaxCalls 3, the third consecutive Running update becomes Failure; the counter
            // starts at 1, so a MaxCalls of 0 or less is never reached.
            if (this.currentCalls == this.MaxCalls)
            {
                results.nodeState = BehaviorNodeState.Failure;
                return results;
            }
            // A new result is built while the child runs, so the child's order is not passed up.
            return new BehaviorTreeResults(BehaviorNodeState.Running) { debugOrderString = "Timer > " + results.debugOrderString };
        }
        // Any finished child state resets the count for the next run.
        currentCalls = 0;
        return results;
    }
}
