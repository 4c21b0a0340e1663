using BattleTech;
using UnityEngine;

/// <summary>
/// Starts the lance on its route: marks it started and not completed, heading forward, toward the
/// route point nearest to this unit. Fails when the unit has no lance or no route.
/// </summary>
class LanceStartRouteNode : LeafBehaviorNode
{
    public LanceStartRouteNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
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

        int nearestIndex = 0;
        float nearestDistance = float.MaxValue;
        for (int i = 0; i < routePoints.Length; i++)
        {
            float distance = (routePoints[i].Position - unit.CurrentPosition).magnitude;
            if (distance < nearestDistance)
            {
                nearestDistance = distance;
                nearestIndex = i;
            }
        }

        BehaviorVariableScope lanceVariables = unit.lance.BehaviorVariables;
        lanceVariables.SetVariable(BehaviorVariableName.Bool_RouteStarted, new BehaviorVariableValue(true));
        lanceVariables.SetVariable(BehaviorVariableName.Bool_RouteCompleted, new BehaviorVariableValue(false));
        lanceVariables.SetVariable(BehaviorVariableName.Bool_RouteFollowingForward, new BehaviorVariableValue(true));
        lanceVariables.SetVariable(BehaviorVariableName.Int_RouteTargetPoint, new BehaviorVariableValue(nearestIndex));
        LogAI(string.Format("lance starts route {0} at point {1}", routeValue.StringVal, nearestIndex), "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
