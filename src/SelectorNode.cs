/*
 * Composite node that tries its children in order until one returns something other than Failure.
 */
using BattleTech;
using UnityEngine;

public class SelectorNode : CompositeBehaviorNode
{
    /// <summary>
    /// Kept across updates so that a Running child resumes on the next update instead of the search
    /// restarting at the first child.
    /// </summary>
    private int currentChildIndex;

    public SelectorNode(string name, BehaviorTree tree, AbstractActor unit) :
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
            // Keeps the most recent order seen, so an order from a failed child can still travel
            // up with a later child's Success if that child has none.
            if (results.orderInfo != null)
            {
                orderInfo = results.orderInfo;
            }
            if (results.nodeState != BehaviorNodeState.Failure)
            {
                var returnVar = new BehaviorTreeResults(results.nodeState) { orderInfo = orderInfo, debugOrderString = this.name + " > " + results.debugOrderString };
                return returnVar;
            }
            this.currentChildIndex++;
            // Once every child has failed, the last child's own result is returned as Failure,
            // carrying its own order rather than the gathered one.
            if (this.currentChildIndex == this.Children.Count)
            {
                results.nodeState = BehaviorNodeState.Failure;
                return results;
            }
        }
    }
}
