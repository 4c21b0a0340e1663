/*
 * Holds the outcome of one node update: the node's state, an optional order for the unit, and
 * debug text.
 */
using BattleTech;
using UnityEngine;

public class BehaviorTreeResults
{
    public BehaviorNodeState nodeState;

    public OrderInfo orderInfo;

    public string debugOrderString;

    public string behaviorTrace;

    public BehaviorTreeResults(BehaviorNodeState nodeState)
    {
        this.nodeState = nodeState;
        this.behaviorTrace = string.Empty;
    }

    /// <summary>
    /// Maps true to Success and false to Failure, and leaves orderInfo null.
    /// </summary>
    public static BehaviorTreeResults BehaviorTreeResultsFromBoolean(bool success)
    {
        BehaviorTreeResults results = new BehaviorTreeResults((!success) ? BehaviorNodeState.Failure : BehaviorNodeState.Success);
        return results;
    }
}
