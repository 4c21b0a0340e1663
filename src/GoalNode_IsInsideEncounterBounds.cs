/*
 * Two behavior-tree leaf nodes deal with the encounter boundary. The first reports whether the
 * unit stands inside it. The second attaches a sprinting move order toward the center of the
 * nearest boundary rectangle when the unit is outside. The move node succeeds with no order when
 * the unit is already inside or within one unit of that center, and fails when there are no
 * rectangles. When the short-range path cannot reach the center and incline data exists, it may
 * switch its destination to the end of a long-range path.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

class IsInsideEncounterBoundsNode : LeafBehaviorNode
{
    public IsInsideEncounterBoundsNode(string name, BehaviorTree tree, AbstractActor unit)
        : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        // Success when the current position lies in the encounter bounds, failure otherwise.
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(unit.Combat.EncounterLayerData.IsInEncounterBounds(unit.CurrentPosition));
    }
}

class MoveInsideEncounterBoundsNode : LeafBehaviorNode
{
    public MoveInsideEncounterBoundsNode(string name, BehaviorTree tree, AbstractActor unit)
        : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        var encounterBoundsChunk = unit.Combat.EncounterLayerData.encounterBoundaryChunk;
        // Already inside: success with no movement order attached.
        if (encounterBoundsChunk.IsInEncounterBounds(unit.CurrentPosition))
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        float minDist = float.MaxValue;
        Vector3 centerPosition = Vector3.zero;

        // With no rectangles there is no center to aim for, so the node fails instead of ordering
        // a move to the zero vector.
        if (encounterBoundsChunk.encounterBoundaryRectList.Count == 0)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        // NOTE:
            // We're always moving toward the center of SOME encounter boundary rect
            // In the restuls we return, there's no gurantee that we'll be able to pathfind to that center

        for (int i = 0; i < encounterBoundsChunk.encounterBoundaryRectList.Count; i++)
        {
            RectHolder rh = encounterBoundsChunk.encounterBoundaryRectList[i];
            Vector3 tryCenter = rh.rect.center;
            // A linear scan keeps the rectangle whose center is nearest in straight-line distance.
            // The strict comparison keeps the first of equally near centers, so distances 40, 25,
            // 25 pick the second rectangle.
            float tryDist = (unit.CurrentPosition - tryCenter).magnitude;

            if (tryDist < minDist)
            {
                minDist = tryDist;
                centerPosition = tryCenter;
            }
        }

        // Being within one unit of the chosen center counts as arrived, so success is returned
        // without an order even though the unit is still outside the bounds.
        if ((centerPosition - unit.CurrentPosition).magnitude < 1)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        // The ResultDestination, MaxCost and CurrentGrid read on the next lines reflect this
        // update, so it must run first.
        unit.Pathing.UpdateAIPath(centerPosition, centerPosition, MoveType.Sprinting);
        Vector3 destination = unit.Pathing.ResultDestination;
        float maxPathingLength = unit.Pathing.MaxCost;
        PathNodeGrid grid = unit.Pathing.CurrentGrid;

        Vector3 facingPosition = centerPosition;

        // The fallback is tried when no valid path node exists at the destination within MaxCost,
        // or when the short-range destination ends more than one unit from the center.
        if (grid.GetValidPathNodeAt(destination, maxPathingLength) == null ||
            (destination - centerPosition).magnitude > 1)
        {
            if (unit.Combat.EncounterLayerData.inclineMeshData != null)
            {
                // nedpathing doesn't account for height so we might not even be able to get there!
                List<AbstractActor> lanceUnits = AIUtil.GetLanceUnits(unit.Combat, unit.LanceId);
                // The long-range search starts from the short-range destination. Only its last
                // point replaces the destination, and a null or empty result leaves the
                // short-range destination in place.
                List<Vector3> pathToEncounterBoundaryCenter = DynamicLongRangePathfinder.GetDynamicPathToDestination(destination, maxPathingLength, unit, true, lanceUnits, unit.Pathing.CurrentGrid, 100f);

                if (pathToEncounterBoundaryCenter != null && pathToEncounterBoundaryCenter.Count > 0)
                {
                    destination = pathToEncounterBoundaryCenter[pathToEncounterBoundaryCenter.Count - 1];
                }
            }
        }

        Vector3 position = unit.CurrentPosition;
        AIUtil.LogAI(string.Format("issuing order from [{0} {1} {2}] to [{3} {4} {5}] looking at [{6} {7} {8}]", position.x, position.y, position.z, destination.x, destination.y, destination.z, facingPosition.x, facingPosition.y, facingPosition.z), "AI.DecisionMaking");

        // Success is reported once an order is attached, whether or not the destination lies
        // inside the bounds.
        BehaviorTreeResults btresults = new BehaviorTreeResults(BehaviorNodeState.Success);

        // Setting the facing position is only aesthetic
        MovementOrderInfo orderInfo = new MovementOrderInfo(destination, facingPosition);
        orderInfo.IsSprinting = true;
        btresults.orderInfo = orderInfo;
        // The debug string shows the chosen center, not the final destination.
        btresults.debugOrderString = string.Format("{0}: dest:{1} sprint:{2}", name, centerPosition, orderInfo.IsSprinting);

        return btresults;
    }
}
