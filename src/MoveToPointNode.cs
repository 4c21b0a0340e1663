using System.Collections.Generic;
using BattleTech;
using UnityEngine;

/// <summary>
/// Base of the leaf nodes that order a move toward a point: MoveToward paths the unit there
/// (walking or sprinting) and returns the movement order, or failure when there is no path.
/// </summary>
abstract class MoveToPointNode : LeafBehaviorNode
{
    public MoveToPointNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Paths toward destination within this turn's walk or sprint budget. noPathMessage (when not
    /// null) is logged if no path is found; debugOrderString describes the order.
    /// </summary>
    protected BehaviorTreeResults MoveToward(Vector3 destination, bool sprint, string noPathMessage, string debugOrderString)
    {
        if (sprint)
        {
            unit.Pathing.SetSprinting();
        }
        else
        {
            unit.Pathing.SetWalking();
        }
        float moveBudget = sprint ? unit.MaxSprintDistance : unit.MaxWalkDistance;
        List<Vector3> path = DynamicLongRangePathfinder.GetPathToDestination(destination, moveBudget, unit, sprint, unit.Combat.HexGrid.HexWidth * 0.5f);
        if (path == null || path.Count == 0)
        {
            if (noPathMessage != null)
            {
                LogAI(noPathMessage, "AI.BehaviorNodes");
            }
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        PathNode destNode = AIUtil.GetPrunedClosestValidPathNode(unit, unit.Pathing.CurrentGrid, unit.Combat, moveBudget, path);
        if (destNode == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        BehaviorTreeResults results = new BehaviorTreeResults(BehaviorNodeState.Success);
        MovementOrderInfo order = new MovementOrderInfo(destNode.Position, destination);
        order.IsSprinting = sprint;
        results.orderInfo = order;
        results.debugOrderString = debugOrderString;
        return results;
    }
}
