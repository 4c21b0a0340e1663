/*
 * Builds a fresh behavior tree for a patrolling AI unit, creating each node before attaching it to
 * its parent. The root selector first tries a patrol sequence and falls back to bracing whenever
 * that sequence fails. The patrol sequence needs the unit to have a route and the lance's route to
 * be started, starting it if needed. It stops once the lance has completed the route, and
 * otherwise moves the unit along it.
 */
using BattleTech;


public static class PatrolAI_BT
{

    /// <summary>
    /// Build and initialize a root BehaviorTree node with children nodes.
    /// </summary>
    /// <param name="behaviorTree">Overall blackboard data</param>
    /// <param name="unit">The AI actor unit these tree nodes apply to</param>
    /// <param name="game">The game instance</param>
    /// <returns>Root tree node with initialized children</returns>
    public static BehaviorNode InitRootNode(BehaviorTree behaviorTree, AbstractActor unit, GameInstance game)
    {
        UnitHasRouteNode unitHasRouteNode = new UnitHasRouteNode("unitHasRoute0000", behaviorTree, unit);
        LanceHasStartedRouteNode lanceHasStartedRouteNode = new LanceHasStartedRouteNode("lanceHasStartedRoute0000", behaviorTree, unit);
        LanceStartRouteNode lanceStartRouteNode = new LanceStartRouteNode("lanceStartRoute0000", behaviorTree, unit);
        // The started check is ticked first, so the start node runs only when the lance's route
        // has not been started yet.
        SelectorNode selectorNode_64 = new SelectorNode("selector0000", behaviorTree, unit);
        selectorNode_64.AddChild(lanceHasStartedRouteNode);
        selectorNode_64.AddChild(lanceStartRouteNode);
        LanceHasCompletedRouteNode lanceHasCompletedRouteNode = new LanceHasCompletedRouteNode("lanceHasCompletedRoute0000", behaviorTree, unit);
        // Inverting the completion check makes the patrol sequence fail once the route is
        // complete, so the root falls through to bracing instead of moving.
        InverterNode inverterNode_65 = new InverterNode("inverter0000", behaviorTree, unit);
        inverterNode_65.AddChild(lanceHasCompletedRouteNode);
        MoveAlongRouteNode moveAlongRouteNode = new MoveAlongRouteNode("moveAlongRoute0000", behaviorTree, unit);
        // Child order matters: a sequence stops at its first failing child, so movement happens
        // only after the route, start and completion checks all pass.
        SequenceNode sequenceNode_66 = new SequenceNode("incrementally_patrol", behaviorTree, unit);
        sequenceNode_66.AddChild(unitHasRouteNode);
        sequenceNode_66.AddChild(selectorNode_64);
        sequenceNode_66.AddChild(inverterNode_65);
        sequenceNode_66.AddChild(moveAlongRouteNode);
        BraceNode braceNode_67 = new BraceNode("brace0000", behaviorTree, unit);
        SelectorNode selectorNode_68 = new SelectorNode("route_AI_root", behaviorTree, unit);
        selectorNode_68.AddChild(sequenceNode_66);
        selectorNode_68.AddChild(braceNode_67);
        return selectorNode_68;
    }
}
