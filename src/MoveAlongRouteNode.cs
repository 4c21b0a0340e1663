using BattleTech;
using UnityEngine;

/// <summary>
/// Moves the unit toward its lance's current route point. A unit within a hex of the point moves
/// the lance on to the next point as the route's transit type says: a one-way route is completed
/// at its last point (and the node fails, so the tree falls through), a circuit wraps around, a
/// ping-pong route turns back at either end.
/// </summary>
class MoveAlongRouteNode : MoveToPointNode
{
    public MoveAlongRouteNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        if (unit.lance == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        BehaviorVariableValue routeValue = tree.GetBehaviorVariableValue(BehaviorVariableName.String_RouteGUID);
        if (routeValue == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        RouteGameLogic route = RoutingUtil.FindRouteByGUID(tree, routeValue.StringVal);
        // routePointList builds a new array on every read: read it once.
        RoutePointGameLogic[] routePoints = route == null ? null : route.routePointList;
        if (routePoints == null || routePoints.Length == 0)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        BehaviorVariableScope lanceVariables = unit.lance.BehaviorVariables;
        BehaviorVariableValue targetValue = lanceVariables.GetVariable(BehaviorVariableName.Int_RouteTargetPoint);
        BehaviorVariableValue forwardValue = lanceVariables.GetVariable(BehaviorVariableName.Bool_RouteFollowingForward);
        int targetIndex = targetValue == null ? 0 : Mathf.Clamp(targetValue.IntVal, 0, routePoints.Length - 1);
        bool forward = forwardValue == null || forwardValue.BoolVal;

        Vector3 targetPoint = routePoints[targetIndex].Position;
        float arrivalDistance = unit.Combat.HexGrid.HexWidth;
        if (AIUtil.Get2DDistanceBetweenVector3s(unit.CurrentPosition, targetPoint) <= arrivalDistance)
        {
            int count = routePoints.Length;
            int nextIndex = forward ? targetIndex + 1 : targetIndex - 1;
            if (nextIndex < 0 || nextIndex >= count)
            {
                switch (route.routeTransitType)
                {
                    case RouteTransitType.Circuit:
                        nextIndex = (nextIndex + count) % count;
                        break;
                    case RouteTransitType.PingPong:
                        forward = !forward;
                        nextIndex = count == 1 ? 0 : (forward ? targetIndex + 1 : targetIndex - 1);
                        break;
                    default:
                        lanceVariables.SetVariable(BehaviorVariableName.Bool_RouteCompleted, new BehaviorVariableValue(true));
                        LogAI("route completed", "AI.BehaviorNodes");
                        return new BehaviorTreeResults(BehaviorNodeState.Failure);
                }
            }
            targetIndex = nextIndex;
            lanceVariables.SetVariable(BehaviorVariableName.Int_RouteTargetPoint, new BehaviorVariableValue(targetIndex));
            lanceVariables.SetVariable(BehaviorVariableName.Bool_RouteFollowingForward, new BehaviorVariableValue(forward));
            targetPoint = routePoints[targetIndex].Position;
        }

        return this.MoveToward(targetPoint, false, "no path to route point " + targetIndex, string.Format("{0}: moving along route toward point {1} at {2}", name, targetIndex, targetPoint));
    }
}
