using System.Collections.Generic;
using BattleTech;
using UnityEngine;

/// <summary>
/// Moves a unit that is outside its stay-inside region back toward it: toward the nearest point
/// inside the region on the way to the region's centre, sprinting when the unit can. Fails when
/// the unit has no region or no path.
/// </summary>
class MoveToStayInsideRegionNode : LeafBehaviorNode
{
    public MoveToStayInsideRegionNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
        if (regionGUID == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        Vector3 destination = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, unit.CurrentPosition);
        if ((destination - unit.CurrentPosition).magnitude < 1.0f)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        bool sprint = unit.CanSprint;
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
        results.debugOrderString = string.Format("{0}: returning to region {1} toward {2}", name, regionGUID, destination);
        return results;
    }
}
