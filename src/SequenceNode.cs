/*
 * Composite node that runs its children in order and succeeds only when every one succeeds.
 */
using BattleTech;
using UnityEngine;

public class SequenceNode : CompositeBehaviorNode
{
    /// <summary>
    /// Kept across updates so that a Running child resumes on the next update instead of the
    /// sequence restarting.
    /// </summary>
    private int currentChildIndex;

    public SequenceNode(string name, BehaviorTree tree, AbstractActor unit) : 
        base(name, tree, unit)
    {
    }

    protected override void OnStart()
    {
        this.currentChildIndex = 0;
    }

    protected override BehaviorTreeResults Tick()
    {
        OrderInfo orderInfo = null;

        while (true)
        {
            BehaviorTreeResults results = this.Children[this.currentChildIndex].Update();
            // Later orders replace earlier ones, so a finished sequence carries the last order any
            // child produced.
            if (results != null && results.orderInfo != null)
            {
                orderInfo = results.orderInfo;
            }
            // The first Failure or Running ends this update and is returned as is, without the
            // gathered order or the sequence name.
            if (results.nodeState != BehaviorNodeState.Success)
            {
                return results;
            }
            this.currentChildIndex++;
            if (this.currentChildIndex == this.Children.Count)
            {
                results.nodeState = BehaviorNodeState.Success;
                results.orderInfo = orderInfo;
                results.debugOrderString = this.name + " > " + results.debugOrderString;
                return results;
            }
        }
    }
}
