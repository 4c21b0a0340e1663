using System.Collections.Generic;
using BattleTech;
using UnityEngine;

/// <summary>
/// Base for the pre- and post-attack destination moves: reads a route point's GUID from a
/// behaviour variable and moves toward it, sprinting when the point is beyond walking range and the
/// unit can sprint. Once there (within a hex) the node fails, so the tree goes on to other
/// branches, and the destination is cleared: for a unit move at once, for a lance move when every
/// living lancemate has arrived.
/// </summary>
abstract class MoveToDestinationNode : MoveToPointNode
{
    protected readonly bool isLanceMove;

    protected readonly BehaviorVariableName destinationVariable;

    public MoveToDestinationNode(string name, BehaviorTree tree, AbstractActor unit, bool isLanceMove, BehaviorVariableName destinationVariable) : base(name, tree, unit)
    {
        this.isLanceMove = isLanceMove;
        this.destinationVariable = destinationVariable;
    }

    protected override BehaviorTreeResults Tick()
    {
        BehaviorVariableValue bvValue = tree.GetBehaviorVariableValue(this.destinationVariable);
        if (bvValue == null || string.IsNullOrEmpty(bvValue.StringVal))
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        RoutePointGameLogic waypoint = DestinationUtil.FindDestinationByGUID(tree, bvValue.StringVal);
        if (waypoint == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        Vector3 destination = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, waypoint.Position);
        float arrivalDistance = unit.Combat.HexGrid.HexWidth;
        float distance = AIUtil.Get2DDistanceBetweenVector3s(unit.CurrentPosition, destination);
        if (distance <= arrivalDistance)
        {
            this.OnArrived(destination, arrivalDistance);
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        bool sprint = unit.CanSprint && distance > unit.MaxWalkDistance;
        return this.MoveToward(destination, sprint, "no path to destination " + bvValue.StringVal, string.Format("{0}: moving to {1} sprint:{2}", name, destination, sprint));
    }

    private void OnArrived(Vector3 destination, float arrivalDistance)
    {
        if (!this.isLanceMove)
        {
            tree.unitBehaviorVariables.RemoveVariable(this.destinationVariable);
            return;
        }
        List<AbstractActor> lancemates = AIUtil.GetLanceUnits(unit.Combat, unit.LanceId);
        for (int i = 0; i < lancemates.Count; i++)
        {
            if (AIUtil.Get2DDistanceBetweenVector3s(lancemates[i].CurrentPosition, destination) > arrivalDistance)
            {
                return;
            }
        }
        if (unit.lance != null)
        {
            unit.lance.BehaviorVariables.RemoveVariable(this.destinationVariable);
        }
        for (int i = 0; i < lancemates.Count; i++)
        {
            if (lancemates[i].BehaviorTree != null)
            {
                lancemates[i].BehaviorTree.unitBehaviorVariables.RemoveVariable(this.destinationVariable);
            }
        }
    }
}
