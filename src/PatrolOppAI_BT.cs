/*
 * Builds a fresh behavior tree for a unit that patrols a route and fires at enemies when it can.
 * The root selector tries its branches in priority order and stops at the first that succeeds:
 * restart if shut down, stand up if prone, patrol, opportunity fire, and finally brace. Because
 * patrolling comes before firing, a unit whose patrol branch succeeds does not reach the firing
 * branch on that tick. Firing only takes place when patrolling fails, for example when no movement
 * is left or the route is complete.
 */
using BattleTech;


public static class PatrolOppAI_BT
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
        IsShutDownNode isShutDownNode = new IsShutDownNode("isShutdown0000", behaviorTree, unit);
        MechStartUpNode mechStartUpNode_41 = new MechStartUpNode("mechStartUp0000", behaviorTree, unit);
        // Restart comes first in the root, so a shut-down unit starts up before any other branch
        // is considered.
        SequenceNode sequenceNode_42 = new SequenceNode("if_shutdown__restart", behaviorTree, unit);
        sequenceNode_42.AddChild(isShutDownNode);
        sequenceNode_42.AddChild(mechStartUpNode_41);
        IsMovementAvailableForUnitNode isMovementAvailableForUnitNode_32 = new IsMovementAvailableForUnitNode("movementAvailable0000", behaviorTree, unit);
        IsProneNode isProneNode = new IsProneNode("isProne0000", behaviorTree, unit);
        StandNode standNode = new StandNode("stand0000", behaviorTree, unit);
        // Standing up is tried only when the unit still has movement available and is actually
        // prone.
        SequenceNode sequenceNode_43 = new SequenceNode("if_prone__stand_up", behaviorTree, unit);
        sequenceNode_43.AddChild(isMovementAvailableForUnitNode_32);
        sequenceNode_43.AddChild(isProneNode);
        sequenceNode_43.AddChild(standNode);
        // This is a second movement-availability node, separate from the one in the stand-up
        // sequence. It gates the patrol branch in the same way.
        IsMovementAvailableForUnitNode isMovementAvailableForUnitNode = new IsMovementAvailableForUnitNode("movementAvailable0001", behaviorTree, unit);
        UnitHasRouteNode unitHasRouteNode = new UnitHasRouteNode("unitHasRoute0000", behaviorTree, unit);
        LanceHasStartedRouteNode lanceHasStartedRouteNode = new LanceHasStartedRouteNode("lanceHasStartedRoute0000", behaviorTree, unit);
        LanceStartRouteNode lanceStartRouteNode = new LanceStartRouteNode("lanceStartRoute0000", behaviorTree, unit);
        SelectorNode selectorNode_44 = new SelectorNode("selector0000", behaviorTree, unit);
        selectorNode_44.AddChild(lanceHasStartedRouteNode);
        selectorNode_44.AddChild(lanceStartRouteNode);
        LanceHasCompletedRouteNode lanceHasCompletedRouteNode = new LanceHasCompletedRouteNode("lanceHasCompletedRoute0000", behaviorTree, unit);
        InverterNode inverterNode_45 = new InverterNode("inverter0000", behaviorTree, unit);
        inverterNode_45.AddChild(lanceHasCompletedRouteNode);
        MoveAlongRouteNode moveAlongRouteNode = new MoveAlongRouteNode("moveAlongRoute0000", behaviorTree, unit);
        // Same route logic as the plain patrol tree, but gated on available movement. Once
        // movement is spent or the route is complete, this branch fails and the root moves on to
        // opportunity fire.
        SequenceNode sequenceNode_46 = new SequenceNode("patrol_opportunistic_shoot", behaviorTree, unit);
        sequenceNode_46.AddChild(isMovementAvailableForUnitNode);
        sequenceNode_46.AddChild(unitHasRouteNode);
        sequenceNode_46.AddChild(selectorNode_44);
        sequenceNode_46.AddChild(inverterNode_45);
        sequenceNode_46.AddChild(moveAlongRouteNode);
        // The firing branch needs the lance to detect enemies, collects those enemies, and checks
        // that the unit can still attack. It then sorts the enemies by threat and sets the normal
        // to-hit threshold before the priority step runs.
        LanceDetectsEnemiesNode lanceDetectsEnemiesNode = new LanceDetectsEnemiesNode("lanceDetectsEnemies0000", behaviorTree, unit);
        FindDetectedEnemiesNode findDetectedEnemiesNode = new FindDetectedEnemiesNode("findDetectedEnemies0000", behaviorTree, unit);
        IsAttackAvailableForUnitNode isAttackAvailableForUnitNode = new IsAttackAvailableForUnitNode("attackAvailable0000", behaviorTree, unit);
        SortEnemiesByThreatNode sortEnemiesByThreatNode = new SortEnemiesByThreatNode("sortEnemiesByThreat0000", behaviorTree, unit);
        UseNormalToHitThreshold useNormalToHitThreshold = new UseNormalToHitThreshold("useNormalToHitThreshold0000", behaviorTree, unit);
        WasTargetedRecentlyNode wasTargetedRecentlyNode = new WasTargetedRecentlyNode("wasTargetedRecently0000", behaviorTree, unit);
        // The inverter lets the priority-list path proceed only when the unit was not targeted
        // recently.
        InverterNode inverterNode_47 = new InverterNode("inverter0001", behaviorTree, unit);
        inverterNode_47.AddChild(wasTargetedRecentlyNode);
        // A random roll is compared against the Float_PriorityAttackPercentage behavior variable,
        // so the priority-list sort is applied only on some ticks.
        RandomPercentageLessThanBVNode randomPercentageLessThanBVNode = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0000", behaviorTree, unit, BehaviorVariableName.Float_PriorityAttackPercentage);
        SortEnemiesByPriorityListNode sortEnemiesByPriorityListNode = new SortEnemiesByPriorityListNode("sortEnemiesByPriorityList0000", behaviorTree, unit);
        SequenceNode sequenceNode_48 = new SequenceNode("sequence0000", behaviorTree, unit);
        sequenceNode_48.AddChild(inverterNode_47);
        sequenceNode_48.AddChild(randomPercentageLessThanBVNode);
        sequenceNode_48.AddChild(sortEnemiesByPriorityListNode);
        MaybeFilterOutPriorityTargetsNode maybeFilterOutPriorityTargetsNode = new MaybeFilterOutPriorityTargetsNode("maybeFilterOutPriorityTargets0000", behaviorTree, unit);
        FilterKeepingRecentAttackersNode filterKeepingRecentAttackersNode = new FilterKeepingRecentAttackersNode("filterKeepingRecentAttackers0000", behaviorTree, unit);
        // Fallback ordering for the priority step: maybe filter out priority targets, then keep
        // recent attackers.
        SequenceNode sequenceNode_49 = new SequenceNode("sequence0001", behaviorTree, unit);
        sequenceNode_49.AddChild(maybeFilterOutPriorityTargetsNode);
        sequenceNode_49.AddChild(filterKeepingRecentAttackersNode);
        SucceedNode succeedNode = new SucceedNode("succeed0000", behaviorTree, unit);
        // The trailing succeed node keeps this selector from failing when neither ordering path
        // applies. Firing then proceeds with the threat-sorted enemies.
        SelectorNode selectorNode_50 = new SelectorNode("priorityAttack", behaviorTree, unit);
        selectorNode_50.AddChild(sequenceNode_48);
        selectorNode_50.AddChild(sequenceNode_49);
        selectorNode_50.AddChild(succeedNode);
        ShootAtHighestPriorityEnemyNode shootAtHighestPriorityEnemyNode = new ShootAtHighestPriorityEnemyNode("shootAtHighestPriorityEnemy0000", behaviorTree, unit);
        // The shoot node is last, so it acts on whichever enemy ordering the earlier sort and
        // priority steps left in place.
        SequenceNode sequenceNode_51 = new SequenceNode("opportunity_fire", behaviorTree, unit);
        sequenceNode_51.AddChild(lanceDetectsEnemiesNode);
        sequenceNode_51.AddChild(findDetectedEnemiesNode);
        sequenceNode_51.AddChild(isAttackAvailableForUnitNode);
        sequenceNode_51.AddChild(sortEnemiesByThreatNode);
        sequenceNode_51.AddChild(useNormalToHitThreshold);
        sequenceNode_51.AddChild(selectorNode_50);
        sequenceNode_51.AddChild(shootAtHighestPriorityEnemyNode);
        BraceNode braceNode_52 = new BraceNode("brace0000", behaviorTree, unit);
        // Bracing is the last child, so it runs only when every earlier branch fails.
        SelectorNode selectorNode_53 = new SelectorNode("route_AI_root", behaviorTree, unit);
        selectorNode_53.AddChild(sequenceNode_42);
        selectorNode_53.AddChild(sequenceNode_43);
        selectorNode_53.AddChild(sequenceNode_46);
        selectorNode_53.AddChild(sequenceNode_51);
        selectorNode_53.AddChild(braceNode_52);
        return selectorNode_53;
    }
}
