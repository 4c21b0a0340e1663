/*
 * A leaf node succeeds only when the unit's lance has its route-started behavior variable set to
 * true. A missing lance (which is also logged), a missing variable or a false value all give
 * failure.
 */
using BattleTech;
using UnityEngine;

class LanceHasStartedRouteNode : LeafBehaviorNode
{
    public LanceHasStartedRouteNode(string name, BehaviorTree tree, AbstractActor unit)
        : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        if (unit.lance == null)
        {
            Debug.Log("No lance for this unit found");

            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        BehaviorVariableValue started = unit.lance.BehaviorVariables.GetVariable(BehaviorVariableName.Bool_RouteStarted);

        if (started != null && started.BoolVal)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
