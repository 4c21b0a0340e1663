/*
 * Builds the decision tree that picks one action for an AI unit, wiring every node to the same
 * behaviorTree and unit and returning only the top-level selector. Nodes are created bottom-up,
 * and each subtree is attached to its parent with AddChild, so the order of AddChild calls is the
 * order of evaluation. Read with standard behavior-tree semantics, a sequence runs its children in
 * order and stops at the first that does not succeed. A selector stops at the first child that
 * does not fail, an inverter flips success and failure, and a success decorator turns its child's
 * outcome into success. The root tries, in priority order: startup cleanup, restarting, standing
 * up, inspiring, returning to allowed areas, scripted pre-attack moves, engaging detected enemies,
 * post-attack moves, hunting, patrolling, and finally bracing.
 */
using BattleTech;


/// <summary>
/// Holds no state; its one method assembles a fresh tree each time it is called.
/// </summary>
public static class CoreAI_BT
{
    /// <summary>
    /// Returns the root of a new node graph for this unit; nothing outside the returned node refers
    /// to the built nodes, so callers reach the whole tree only through the returned selector.
    /// Repeated checks such as IsMovementAvailableForUnitNode get a fresh instance at each position
    /// (movementAvailable0000 through movementAvailable0008) instead of one shared instance.
    /// </summary>
    public static BehaviorNode InitRootNode(BehaviorTree behaviorTree, AbstractActor unit, GameInstance game)
    {
		// First branch of the root: a sensor-lock clear that runs at the top of every evaluation
		// of the root.
		ClearSensorLockNode clearSensorLockNode0 = new ClearSensorLockNode("clearSensorLock0000", behaviorTree, unit);

        // Forces success whatever the clear returns, so the inverter above always sees the same
        // outcome.
        SuccessDecoratorNode successDecoratorNode = new SuccessDecoratorNode("successDecorator0000", behaviorTree, unit);
        successDecoratorNode.AddChild(clearSensorLockNode0);

        // Success from the decorator is flipped to failure here, so the root selector always moves
        // on to its next child after the clear runs; without the inverter, the root would stop at
        // this cleanup step and no action would ever be chosen.
        InverterNode inverterNode = new InverterNode("startup_cleanup", behaviorTree, unit);
        inverterNode.AddChild(successDecoratorNode);

        // Second root branch: only when the shutdown check passes is the start-up node reached;
        // otherwise the sequence fails and the root tries the next branch.
        IsShutDownNode isShutDownNode = new IsShutDownNode("isShutdown0000", behaviorTree, unit);
        MechStartUpNode mechStartUpNode = new MechStartUpNode("mechStartUp0000", behaviorTree, unit);
        SequenceNode sequenceNode0 = new SequenceNode("if_shutdown__restart", behaviorTree, unit);
        sequenceNode0.AddChild(isShutDownNode);
        sequenceNode0.AddChild(mechStartUpNode);

        // Third root branch: movement must be available before the prone check, so a unit that has
        // no movement left never tries to stand.
        IsMovementAvailableForUnitNode movementAvailableNode0 = new IsMovementAvailableForUnitNode("movementAvailable0000", behaviorTree, unit);
        IsProneNode isProneNode = new IsProneNode("isProne0000", behaviorTree, unit);
        StandNode standNode = new StandNode("stand0000", behaviorTree, unit);
        SequenceNode sequenceNode1 = new SequenceNode("if_prone__stand_up", behaviorTree, unit);
        sequenceNode1.AddChild(movementAvailableNode0);
        sequenceNode1.AddChild(isProneNode);
        sequenceNode1.AddChild(standNode);

        InspireAvailableNode inspireAvailableNode = new InspireAvailableNode("inspireAvailable0000", behaviorTree, unit);

        IsMovementAvailableForUnitNode movementAvailableNode1 = new IsMovementAvailableForUnitNode("movementAvailable0001", behaviorTree, unit);
        BlockUntilPathfindingReadyNode untilPathfindingReadyNode0 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0000", behaviorTree, unit);
        SequenceNode sequenceNode2 = new SequenceNode("sequence0000", behaviorTree, unit);
        sequenceNode2.AddChild(movementAvailableNode1);
        sequenceNode2.AddChild(untilPathfindingReadyNode0);

        // If movement is not available, sequenceNode2 fails but this decorator reports success, so
        // the inspiration sequence continues to evaluation and claiming either way.
        SuccessDecoratorNode successDecoratorNode0 = new SuccessDecoratorNode("successDecorator0001", behaviorTree, unit);
        successDecoratorNode0.AddChild(sequenceNode2);

        EvaluateInspirationValueNode inspirationValueNode = new EvaluateInspirationValueNode("evaluateInspirationValue0000", behaviorTree, unit);
        ClaimInspirationNode claimInspirationNode = new ClaimInspirationNode("claimInspiration0000", behaviorTree, unit);

        // Order matters: availability is checked first, pathfinding is optionally awaited, then
        // the value is evaluated, and the claim is attempted only if evaluation succeeded.
        SequenceNode sequenceNode3 = new SequenceNode("if_inspire_available__maybe_inspire", behaviorTree, unit);
        sequenceNode3.AddChild(inspireAvailableNode);
        sequenceNode3.AddChild(successDecoratorNode0);
        sequenceNode3.AddChild(inspirationValueNode);
        sequenceNode3.AddChild(claimInspirationNode);

		// Out-of-bounds recovery: the inverter makes this branch pass only when the unit is not
		// inside the encounter bounds, so an in-bounds unit falls through to the next root branch
		// at no movement cost.
		IsMovementAvailableForUnitNode movementAvailableNode2 = new IsMovementAvailableForUnitNode("movementAvailable0002", behaviorTree, unit);
        IsInsideEncounterBoundsNode insideEncounterBoundsNode = new IsInsideEncounterBoundsNode("isInsideEncounterBounds0000", behaviorTree, unit);
        InverterNode inverterNode0 = new InverterNode("inverter0000", behaviorTree, unit);
        inverterNode0.AddChild(insideEncounterBoundsNode);
        
		// Pathfinding readiness is awaited after the cheap checks, so the wait happens only when a
		// move back inside is actually needed.
		BlockUntilPathfindingReadyNode pathfindingReadyNode1 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0001", behaviorTree, unit);
        MoveInsideEncounterBoundsNode inBoundsNode = new MoveInsideEncounterBoundsNode("moveInsideEncounterBounds0000", behaviorTree, unit);
        SequenceNode sequenceNode4 = new SequenceNode("get_inside_encounter_bounds", behaviorTree, unit);
        sequenceNode4.AddChild(movementAvailableNode2);
        sequenceNode4.AddChild(inverterNode0);
        sequenceNode4.AddChild(pathfindingReadyNode1);
        sequenceNode4.AddChild(inBoundsNode);

        // Stay-inside-region order: the unit must have such a region and must currently be outside
        // it (inverter1) before pathfinding is awaited and the move is issued; a unit with no
        // region fails at insideRegionNode and never tests containment.
        IsMovementAvailableForUnitNode movementAvailableNode3 = new IsMovementAvailableForUnitNode("movementAvailable0003", behaviorTree, unit);
        HasStayInsideRegionNode insideRegionNode = new HasStayInsideRegionNode("hasStayInsideRegion0000", behaviorTree, unit);
        IsInsideStayInsideRegionNode insideRegionNode0 = new IsInsideStayInsideRegionNode("isInsideStayInsideRegion0000", behaviorTree, unit);
        InverterNode inverterNode1 = new InverterNode("inverter0001", behaviorTree, unit);
        inverterNode1.AddChild(insideRegionNode0);
        BlockUntilPathfindingReadyNode pathfindingReadyNode2 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0002", behaviorTree, unit);
        MoveToStayInsideRegionNode inRegionNode = new MoveToStayInsideRegionNode("moveToStayInsideRegion0000", behaviorTree, unit);
        SequenceNode sequenceNode5 = new SequenceNode("comply_with_stay_inside_region_order", behaviorTree, unit);
        sequenceNode5.AddChild(movementAvailableNode3);
        sequenceNode5.AddChild(insideRegionNode);
        sequenceNode5.AddChild(inverterNode1);
        sequenceNode5.AddChild(pathfindingReadyNode2);
        sequenceNode5.AddChild(inRegionNode);

        // Scripted pre-attack movement: movement and pathfinding gates are shared by both the
        // lance and the unit variants through sequenceNode8.
        IsMovementAvailableForUnitNode movementAvailableNode4 = new IsMovementAvailableForUnitNode("movementAvailable0004", behaviorTree, unit);
        BlockUntilPathfindingReadyNode pathfindingReadyNode3 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0003", behaviorTree, unit);

        LanceHasPreAttackDestinationNode preAttackDestinationNode0 = new LanceHasPreAttackDestinationNode("hasPreAttackLanceMove0000", behaviorTree, unit);
        MoveLanceToPreAttackDestinationNode preAttackDestinationNode1 = new MoveLanceToPreAttackDestinationNode("moveLanceToPreAttackDestination0000", behaviorTree, unit);
        SequenceNode sequenceNode6 = new SequenceNode("pre_attack_lance_move", behaviorTree, unit);
        sequenceNode6.AddChild(preAttackDestinationNode0);
        sequenceNode6.AddChild(preAttackDestinationNode1);

        UnitHasPreAttackDestinationNode preAttackDestinationNode2 = new UnitHasPreAttackDestinationNode("hasPreAttackUnitMove0000", behaviorTree, unit);
        MoveUnitToPreAttackDestinationNode preAttackDestinationNode3 = new MoveUnitToPreAttackDestinationNode("moveUnitToPreAttackDestination0000", behaviorTree, unit);
        SequenceNode sequenceNode7 = new SequenceNode("pre_attack_unit_move", behaviorTree, unit);
        sequenceNode7.AddChild(preAttackDestinationNode2);
        sequenceNode7.AddChild(preAttackDestinationNode3);

        // The lance-level destination is tried before the unit-level one; the unit variant runs
        // only if the lance has no destination or the lance move fails.
        SelectorNode selectorNode0 = new SelectorNode("selector0000", behaviorTree, unit);
        selectorNode0.AddChild(sequenceNode6);
        selectorNode0.AddChild(sequenceNode7);

        SequenceNode sequenceNode8 = new SequenceNode("pre_attack_move", behaviorTree, unit);
        sequenceNode8.AddChild(movementAvailableNode4);
        sequenceNode8.AddChild(pathfindingReadyNode3);
        sequenceNode8.AddChild(selectorNode0);

        LanceDetectsEnemiesNode detectsEnemiesNode = new LanceDetectsEnemiesNode("lanceDetectsEnemies0000", behaviorTree, unit);
        FindDetectedEnemiesNode detectedEnemiesNode0 = new FindDetectedEnemiesNode("findDetectedEnemies0000", behaviorTree, unit);
        IsAlertedNode isAlertedNode0 = new IsAlertedNode("isAlerted0000", behaviorTree, unit);

		IsMovementAvailableForUnitNode movementAvailableNode5 = new IsMovementAvailableForUnitNode("movementAvailable0005", behaviorTree, unit);
        BlockUntilPathfindingReadyNode pathfindingReadyNode4 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0004", behaviorTree, unit);

		// evalSensorLock first clears any prior lock state, then needs the ability and a usable
		// target, sorts enemies by lock quality and records the best one; the recorded target is
		// what later nodes test with HasRecordedSensorLockTargetNode.
		ClearSensorLockNode clearSensorLockNode1 = new ClearSensorLockNode("clearSensorLock0001", behaviorTree, unit);
        HasSensorLockAbilityNode sensorLockAbilityNode0 = new HasSensorLockAbilityNode("hasSensorLockAbility0000", behaviorTree, unit);
        HasSensorLockTargetNode sensorLockTargetNode0 = new HasSensorLockTargetNode("hasSensorLockTarget0000", behaviorTree, unit);
        SortEnemiesBySensorLockQualityNode qualityNode0 = new SortEnemiesBySensorLockQualityNode("sortEnemiesBySensorLockQuality0000", behaviorTree, unit);
        RecordHighestPriorityEnemyAsSensorLockTargetNode targetNode0 = new RecordHighestPriorityEnemyAsSensorLockTargetNode("recordHighestPriorityEnemyAsSensorLockTarget0000", behaviorTree, unit);
        SequenceNode sequenceNode9 = new SequenceNode("evalSensorLock", behaviorTree, unit);
        sequenceNode9.AddChild(clearSensorLockNode1);
        sequenceNode9.AddChild(sensorLockAbilityNode0);
        sequenceNode9.AddChild(sensorLockTargetNode0);
        sequenceNode9.AddChild(qualityNode0);
        sequenceNode9.AddChild(targetNode0);

        // Wrapped so that a unit without the ability or without a target still proceeds to the
        // offense/defense choice in canMove.
        SuccessDecoratorNode successDecoratorNode1 = new SuccessDecoratorNode("maybe_sensor_lock", behaviorTree, unit);
        successDecoratorNode1.AddChild(sequenceNode9);

        // Overheat brace: overheated, the random check against Float_BraceWhenOverheatedPercentage
        // passes, and no hostile is behind the unit (inverter2); all three must hold before
        // bracing.
        IsOverheatedNode isOverheatedNode0 = new IsOverheatedNode("isOverheated0000", behaviorTree, unit);
        RandomPercentageLessThanBVNode percentageLessThanBvNode0 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0000", behaviorTree, unit, BehaviorVariableName.Float_BraceWhenOverheatedPercentage);
        AnyHostileBehindMeNode hostileBehindMeNode0 = new AnyHostileBehindMeNode("anyHostileBehindMe0000", behaviorTree, unit);
        InverterNode inverterNode2 = new InverterNode("inverter0002", behaviorTree, unit);
        inverterNode2.AddChild(hostileBehindMeNode0);
        BraceNode braceNode0 = new BraceNode("brace0000", behaviorTree, unit);
        SequenceNode sequenceNode10 = new SequenceNode("if_overheated__maybe_brace", behaviorTree, unit);
        sequenceNode10.AddChild(isOverheatedNode0);
        sequenceNode10.AddChild(percentageLessThanBvNode0);
        sequenceNode10.AddChild(inverterNode2);
        sequenceNode10.AddChild(braceNode0);

        // Inverted so that offensive_Move fails immediately for units whose
        // Bool_AlwaysDefensiveMood is true, sending them to defensive_Move.
        IsBVTrueNode isbvTrueNode0 = new IsBVTrueNode("isBVTrue0000", behaviorTree, unit, BehaviorVariableName.Bool_AlwaysDefensiveMood);
        InverterNode inverterNode3 = new InverterNode("inverter0003", behaviorTree, unit);
        inverterNode3.AddChild(isbvTrueNode0);

        // selectorNode1 passes when Bool_AlwaysOffensiveMood is true, or the unit has no ranged
        // weapons, or it is not the case that the roll passes and the unit is unsteady.
        IsBVTrueNode isbvTrueNode1 = new IsBVTrueNode("isBVTrue0001", behaviorTree, unit, BehaviorVariableName.Bool_AlwaysOffensiveMood);
        HasRangedWeaponsNode rangedWeaponsNode0 = new HasRangedWeaponsNode("hasRangedWeapons0000", behaviorTree, unit);
        InverterNode inverterNode4 = new InverterNode("inverter0004", behaviorTree, unit);
        inverterNode4.AddChild(rangedWeaponsNode0);
        RandomPercentageLessThanBVNode percentageLessThanBvNode1 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0001", behaviorTree, unit, BehaviorVariableName.Float_UnsteadyCausesDefensiveMovePercentage);
        IsUnsteadyNode isUnsteadyNode0 = new IsUnsteadyNode("isUnsteady0000", behaviorTree, unit);
        // Example: a unit that has ranged weapons, is not always offensive, is unsteady and passes
        // the roll against Float_UnsteadyCausesDefensiveMovePercentage makes sequenceNode11
        // succeed, inverterNode5 fail and selectorNode1 fail. offensive_Move then stops and the
        // root's offense/defense selector tries defensive_Move.
        SequenceNode sequenceNode11 = new SequenceNode("sequence0001", behaviorTree, unit);
        sequenceNode11.AddChild(percentageLessThanBvNode1);
        sequenceNode11.AddChild(isUnsteadyNode0);
        InverterNode inverterNode5 = new InverterNode("inverter0005", behaviorTree, unit);
        inverterNode5.AddChild(sequenceNode11);
        SelectorNode selectorNode1 = new SelectorNode("selector0002", behaviorTree, unit);
        selectorNode1.AddChild(isbvTrueNode1);
        selectorNode1.AddChild(inverterNode4);
        selectorNode1.AddChild(inverterNode5);
        
		// Ruthless mood requires the BV flag, no recent targeting of this unit, and a priority
		// target, all before SetMoodNode runs.
		IsBVTrueNode isbvTrueNode2 = new IsBVTrueNode("isBVTrue0002", behaviorTree, unit, BehaviorVariableName.Bool_RuthlessPriorityTargeting);
        WasTargetedRecentlyNode targetedRecentlyNode0 = new WasTargetedRecentlyNode("wasTargetedRecently0000", behaviorTree, unit);
        InverterNode inverterNode6 = new InverterNode("inverter0006", behaviorTree, unit);
        inverterNode6.AddChild(targetedRecentlyNode0);
        HasPriorityTargetNode priorityTargetNode0 = new HasPriorityTargetNode("hasPriorityTarget0000", behaviorTree, unit);
        SetMoodNode setMoodNode0 = new SetMoodNode("setMood0000", behaviorTree, unit, AIMood.Ruthless);
        SequenceNode sequenceNode12 = new SequenceNode("sequence0002", behaviorTree, unit);
        sequenceNode12.AddChild(isbvTrueNode2);
        sequenceNode12.AddChild(inverterNode6);
        sequenceNode12.AddChild(priorityTargetNode0);
        sequenceNode12.AddChild(setMoodNode0);

        // Sensor-locking mood is chosen only if evalSensorLock earlier recorded a target.
        HasRecordedSensorLockTargetNode lockTargetNode0 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0000", behaviorTree, unit);
        SetMoodNode setMoodNode1 = new SetMoodNode("setMood0001", behaviorTree, unit, AIMood.SensorLocking);
        SequenceNode sequenceNode13 = new SequenceNode("sequence0003", behaviorTree, unit);
        sequenceNode13.AddChild(lockTargetNode0);
        sequenceNode13.AddChild(setMoodNode1);
        // Mood is chosen in order ruthless, then sensor locking, then aggressive; the aggressive
        // SetMoodNode is the last child and has no gate, so it is reached whenever both gated
        // sequences fail.
        SetMoodNode setMoodNode2 = new SetMoodNode("setMood0002", behaviorTree, unit, AIMood.Aggressive);
        SelectorNode selectorNode2 = new SelectorNode("selector0003", behaviorTree, unit);
        selectorNode2.AddChild(sequenceNode12);
        selectorNode2.AddChild(sequenceNode13);
        selectorNode2.AddChild(setMoodNode2);

        // The unit continues offensively if it can move and shoot without overheating, or can
        // melee, or can DFA a hostile; failing all three ends offensive_Move.
        CanMoveAndShootWithoutOverheatingNode overheatingNode = new CanMoveAndShootWithoutOverheatingNode("canMoveAndShootWithoutOverheating0000", behaviorTree, unit);
        CanMeleeHostileTargetsNode hostileTargetsNode = new CanMeleeHostileTargetsNode("canMeleeHostileTargets0000", behaviorTree, unit); //CanMeleeHostileTargets
        CanDFAHostileTargetsNode hostileTargetsNode0 = new CanDFAHostileTargetsNode("canDFAHostileTargets0000", behaviorTree, unit);
        SelectorNode selectorNode3 = new SelectorNode("selector0004", behaviorTree, unit);
        selectorNode3.AddChild(overheatingNode);
        selectorNode3.AddChild(hostileTargetsNode);
        selectorNode3.AddChild(hostileTargetsNode0);
        SortEnemiesByThreatNode enemiesByThreatNode = new SortEnemiesByThreatNode("sortEnemiesByThreat0000", behaviorTree, unit);
        WasTargetedRecentlyNode targetedRecentlyNode1 = new WasTargetedRecentlyNode("wasTargetedRecently0001", behaviorTree, unit);
        InverterNode inverterNode7 = new InverterNode("inverter0007", behaviorTree, unit);
        inverterNode7.AddChild(targetedRecentlyNode1);

		// Priority-move attempt: not targeted recently, a priority target exists, the roll against
		// Float_PriorityMovePercentage passes, then the preferred to-hit threshold is applied and
		// enemies are sorted by the priority list.
		HasPriorityTargetNode priorityTargetNode1 = new HasPriorityTargetNode("hasPriorityTarget0001", behaviorTree, unit);
        RandomPercentageLessThanBVNode percentageLessThanBvNode2 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0002", behaviorTree, unit, BehaviorVariableName.Float_PriorityMovePercentage);
        UsePreferredTargetToHitThreshold thresholdNode0 = new UsePreferredTargetToHitThreshold("usePreferredTargetToHitThreshold0000", behaviorTree, unit);
        SortEnemiesByPriorityListNode sortByThreatNode0 = new SortEnemiesByPriorityListNode("sortEnemiesByPriorityList0000", behaviorTree, unit);
        SequenceNode sequenceNode14 = new SequenceNode("sequence0005", behaviorTree, unit);
        sequenceNode14.AddChild(inverterNode7);
        sequenceNode14.AddChild(priorityTargetNode1);
        sequenceNode14.AddChild(percentageLessThanBvNode2);
        sequenceNode14.AddChild(thresholdNode0);
        sequenceNode14.AddChild(sortByThreatNode0);

        MaybeFilterOutPriorityTargetsNode filterOutPriorityTargetsNode = new MaybeFilterOutPriorityTargetsNode("maybeFilterOutPriorityTargets0000", behaviorTree, unit);
        FilterKeepingRecentAttackersNode recentAttackersNode0 = new FilterKeepingRecentAttackersNode("filterKeepingRecentAttackers0000", behaviorTree, unit);
        SucceedNode succeedNode = new SucceedNode("succeed0000", behaviorTree, unit);
        // Fallback chain for target ordering: priority sequence, then
        // MaybeFilterOutPriorityTargetsNode, then FilterKeepingRecentAttackersNode; SucceedNode is
        // last, so selectorNode4 ends in success even when every filter fails and cannot stop
        // sequence0004.
        SelectorNode selectorNode4 = new SelectorNode("priorityMove", behaviorTree, unit);
        selectorNode4.AddChild(sequenceNode14);
        selectorNode4.AddChild(filterOutPriorityTargetsNode);
        selectorNode4.AddChild(recentAttackersNode0);
        selectorNode4.AddChild(succeedNode);
        // Both follow selectorNode4 in sequence0004; the candidate list is cleared just before
        // selectorNode10, so movement choices start from an empty list.
        UseNormalToHitThreshold thresholdNode1 = new UseNormalToHitThreshold("useNormalToHitThreshold0000", behaviorTree, unit);
        ClearMoveCandidatesNode moveCandidatesNode0 = new ClearMoveCandidatesNode("clearMoveCandidates0000", behaviorTree, unit);
        // Bool_SimpleShortRangeLOF chooses the LOF test: when true, simple_LOF uses
        // HasLOFToAnyHostileFromReachableLocationsNode.
        IsBVTrueNode isbvTrueNode3 = new IsBVTrueNode("isBVTrue0003", behaviorTree, unit, BehaviorVariableName.Bool_SimpleShortRangeLOF);
        HasLOFToAnyHostileFromReachableLocationsNode fromReachableLocationsNode0 = new HasLOFToAnyHostileFromReachableLocationsNode("hasLOFToAnyHostileFromReachableLocations0000", behaviorTree, unit);
        SequenceNode sequenceNode15 = new SequenceNode("simple_LOF", behaviorTree, unit);
        sequenceNode15.AddChild(isbvTrueNode3);
        sequenceNode15.AddChild(fromReachableLocationsNode0);
        // A second instance reads the same variable inverted, so for a given value only one of
        // simple_LOF and not_simple_LOF can get past its first child.
        IsBVTrueNode isbvTrueNode4 = new IsBVTrueNode("isBVTrue0004", behaviorTree, unit, BehaviorVariableName.Bool_SimpleShortRangeLOF);
        InverterNode inverterNode8 = new InverterNode("inverter0008", behaviorTree, unit);
        inverterNode8.AddChild(isbvTrueNode4);
        // The non-simple path also needs a hostile in weapon range before testing direct LOF from
        // reachable locations.
        AreAnyHostilesInWeaponRangeNode weaponRangeNode0 = new AreAnyHostilesInWeaponRangeNode("areAnyHostilesInWeaponRange0000", behaviorTree, unit);
        HasDirectLOFToAnyHostileFromReachableLocationsNode fromReachableLocationsNode1 = new HasDirectLOFToAnyHostileFromReachableLocationsNode("hasDirectLOFToAnyHostileFromReachableLocations0000", behaviorTree, unit);
        SequenceNode sequenceNode16 = new SequenceNode("not_simple_LOF", behaviorTree, unit);
        sequenceNode16.AddChild(inverterNode8);
        sequenceNode16.AddChild(weaponRangeNode0);
        sequenceNode16.AddChild(fromReachableLocationsNode1);
        SelectorNode selectorNode5 = new SelectorNode("selector0006", behaviorTree, unit);
        selectorNode5.AddChild(sequenceNode15);
        selectorNode5.AddChild(sequenceNode16);
        // Inverted so move_towards_combat runs only when neither LOF test passes, i.e. no
        // reachable location gives LOF to a hostile.
        InverterNode inverterNode9 = new InverterNode("no_LOF_to_hostiles_in_range", behaviorTree, unit);
        inverterNode9.AddChild(selectorNode5);
        // Sensor lock before closing distance happens only when the unit is not interleaved and a
        // target was recorded; the lock is issued and the lock state cleared in that order.
        IsInterleavedNode isInterleavedNode0 = new IsInterleavedNode("isInterleaved0000", behaviorTree, unit);
        InverterNode inverterNode10 = new InverterNode("inverter0009", behaviorTree, unit);
        inverterNode10.AddChild(isInterleavedNode0);
        HasRecordedSensorLockTargetNode lockTargetNode1 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0001", behaviorTree, unit);
        SensorLockRecordedSensorLockTargetNode lockTargetNode2 = new SensorLockRecordedSensorLockTargetNode("sensorLockRecordedSensorLockTarget0000", behaviorTree, unit);
        ClearSensorLockNode clearSensorLockNode2 = new ClearSensorLockNode("clearSensorLock0002", behaviorTree, unit);
        SequenceNode sequenceNode17 = new SequenceNode("sequence0006", behaviorTree, unit);
        sequenceNode17.AddChild(inverterNode10);
        sequenceNode17.AddChild(lockTargetNode1);
        sequenceNode17.AddChild(lockTargetNode2);
        sequenceNode17.AddChild(clearSensorLockNode2);

        // Made optional so that a missing recorded target or an interleaved unit still moves
        // toward combat.
        SuccessDecoratorNode successDecoratorNode2 = new SuccessDecoratorNode("successDecorator0002", behaviorTree, unit);
        successDecoratorNode2.AddChild(sequenceNode17);

        // Sprinting needs sprint availability, no detected hostile within weapon range plus sprint
        // distance (inverter11), and no recorded sensor-lock target (inverter12).
        IsSprintAvailableForUnitNode sprintAvailableNode0 = new IsSprintAvailableForUnitNode("sprintAvailable0000", behaviorTree, unit);
        AreAnyDetectedHostilesInWeaponRangePlusSprintDistanceNode sprintDistanceNode0 = new AreAnyDetectedHostilesInWeaponRangePlusSprintDistanceNode("areAnyDetectedHostilesInWeaponRangePlusSprintDistance0000", behaviorTree, unit);
        InverterNode inverterNode11 = new InverterNode("inverter0010", behaviorTree, unit);
        inverterNode11.AddChild(sprintDistanceNode0);

        HasRecordedSensorLockTargetNode lockTargetNode3 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0002", behaviorTree, unit);
        InverterNode inverterNode12 = new InverterNode("inverter0011", behaviorTree, unit);
        inverterNode12.AddChild(lockTargetNode3);
        // Each move attempt clears, generates, rejects a stationary best candidate and moves;
        // clearing first keeps candidates from an earlier attempt out of this one.
        ClearMoveCandidatesNode moveCandidatesNode1 = new ClearMoveCandidatesNode("clearMoveCandidates0001", behaviorTree, unit);
        GenerateSprintMoveTowardDistantHostileCandidatesNode hostileCandidatesNode0 = new GenerateSprintMoveTowardDistantHostileCandidatesNode("generateSprintMoveTowardDistantHostileCandidates0000", behaviorTree, unit);
        // Inverted so the attempt fails when the top candidate is to stay put, letting
        // selectorNode6 try the teammate-based candidates instead.
        HighestMoveCandidateIsStationaryNode stationaryNode0 = new HighestMoveCandidateIsStationaryNode("highestMoveCandidateIsStationary0000", behaviorTree, unit);
        InverterNode inverterNode13 = new InverterNode("inverter0012", behaviorTree, unit);
        inverterNode13.AddChild(stationaryNode0);
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode0 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0000", behaviorTree, unit, false);
        SequenceNode sequenceNode18 = new SequenceNode("sequence0007", behaviorTree, unit);
        sequenceNode18.AddChild(moveCandidatesNode1);
        sequenceNode18.AddChild(hostileCandidatesNode0);
        sequenceNode18.AddChild(inverterNode13);
        sequenceNode18.AddChild(candidateNode0);

		// Second sprint attempt, toward teammates, built the same way as sequenceNode18 and tried
		// only if that one fails.
		ClearMoveCandidatesNode moveCandidatesNode2 = new ClearMoveCandidatesNode("clearMoveCandidates0002", behaviorTree, unit);
        GenerateSprintMoveTowardTeammatesCandidatesNode teammatesCandidatesNode0 = new GenerateSprintMoveTowardTeammatesCandidatesNode("generateSprintMoveTowardTeammatesCandidates0000", behaviorTree, unit);
        HighestMoveCandidateIsStationaryNode stationaryNode1 = new HighestMoveCandidateIsStationaryNode("highestMoveCandidateIsStationary0001", behaviorTree, unit);
        InverterNode inverterNode14 = new InverterNode("inverter0013", behaviorTree, unit);
        inverterNode14.AddChild(stationaryNode1);
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode1 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0001", behaviorTree, unit, false);
        SequenceNode sequenceNode19 = new SequenceNode("sequence0008", behaviorTree, unit);
        sequenceNode19.AddChild(moveCandidatesNode2);
        sequenceNode19.AddChild(teammatesCandidatesNode0);
        sequenceNode19.AddChild(inverterNode14);
        sequenceNode19.AddChild(candidateNode1);

        SelectorNode selectorNode6 = new SelectorNode("selector0008", behaviorTree, unit);
        selectorNode6.AddChild(sequenceNode18);
        selectorNode6.AddChild(sequenceNode19);
        SequenceNode sequenceNode20 = new SequenceNode("sprint_towards_combat", behaviorTree, unit);
        sequenceNode20.AddChild(sprintAvailableNode0);
        sequenceNode20.AddChild(inverterNode11);
        sequenceNode20.AddChild(inverterNode12);
        sequenceNode20.AddChild(selectorNode6);
        
		// Normal-move counterpart of the two sprint attempts, tried through selectorNode7 when
		// sprint_towards_combat fails.
		ClearMoveCandidatesNode moveCandidatesNode3 = new ClearMoveCandidatesNode("clearMoveCandidates0003", behaviorTree, unit);
        GenerateNormalMoveTowardDistantHostileCandidatesNode hostileCandidatesNode1 = new GenerateNormalMoveTowardDistantHostileCandidatesNode("generateNormalMoveTowardDistantHostileCandidates0000", behaviorTree, unit);
        HighestMoveCandidateIsStationaryNode stationaryNode2 = new HighestMoveCandidateIsStationaryNode("highestMoveCandidateIsStationary0002", behaviorTree, unit);
        InverterNode inverterNode15 = new InverterNode("inverter0014", behaviorTree, unit);
        inverterNode15.AddChild(stationaryNode2);
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode2 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0002", behaviorTree, unit, false);
        SequenceNode sequenceNode21 = new SequenceNode("sequence0009", behaviorTree, unit);
        sequenceNode21.AddChild(moveCandidatesNode3);
        sequenceNode21.AddChild(hostileCandidatesNode1);
        sequenceNode21.AddChild(inverterNode15);
        sequenceNode21.AddChild(candidateNode2);

		ClearMoveCandidatesNode moveCandidatesNode4 = new ClearMoveCandidatesNode("clearMoveCandidates0004", behaviorTree, unit);
        GenerateNormalMoveTowardTeammatesCandidatesNode teammatesCandidatesNode1 = new GenerateNormalMoveTowardTeammatesCandidatesNode("generateNormalMoveTowardTeammatesCandidates0000", behaviorTree, unit);
        HighestMoveCandidateIsStationaryNode stationaryNode3 = new HighestMoveCandidateIsStationaryNode("highestMoveCandidateIsStationary0003", behaviorTree, unit);
        InverterNode inverterNode16 = new InverterNode("inverter0015", behaviorTree, unit);
        inverterNode16.AddChild(stationaryNode3);
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode3 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0003", behaviorTree, unit, false);
        SequenceNode sequenceNode22 = new SequenceNode("sequence0010", behaviorTree, unit);
        sequenceNode22.AddChild(moveCandidatesNode4);
        sequenceNode22.AddChild(teammatesCandidatesNode1);
        sequenceNode22.AddChild(inverterNode16);
        sequenceNode22.AddChild(candidateNode3);

        SelectorNode selectorNode7 = new SelectorNode("selector0009", behaviorTree, unit);
        selectorNode7.AddChild(sequenceNode21);
        selectorNode7.AddChild(sequenceNode22);
        // normal_move_towards_combat has a single child, so its outcome is that of selectorNode7.
        SequenceNode sequenceNode23 = new SequenceNode("normal_move_towards_combat", behaviorTree, unit);
        sequenceNode23.AddChild(selectorNode7);
        // Sprinting is preferred; the normal move is the fallback.
        SelectorNode selectorNode8 = new SelectorNode("selector0007", behaviorTree, unit);
        selectorNode8.AddChild(sequenceNode20);
        selectorNode8.AddChild(sequenceNode23);
        // Gates: no LOF to hostiles in range, optional sensor lock, then sprint or normal movement
        // toward combat.
        SequenceNode sequenceNode24 = new SequenceNode("move_towards_combat", behaviorTree, unit);
        sequenceNode24.AddChild(inverterNode9);
        sequenceNode24.AddChild(successDecoratorNode2);
        sequenceNode24.AddChild(selectorNode8);
        GenerateForwardMoveCandidatesNode forwardCandidatesNode = new GenerateForwardMoveCandidatesNode("generateForwardMoveCandidates0000", behaviorTree, unit);
        GenerateReverseMoveCandidatesNode reverseCandidatesNode = new GenerateReverseMoveCandidatesNode("generateReverseMoveCandidates0000", behaviorTree, unit);
        // Jump candidates are generated only when not overheated; successDecoratorNode3 makes
        // skipping them harmless.
        IsOverheatedNode isOverheatedNode1 = new IsOverheatedNode("isOverheated0001", behaviorTree, unit);
        InverterNode inverterNode17 = new InverterNode("inverter0016", behaviorTree, unit);
        inverterNode17.AddChild(isOverheatedNode1);
        GenerateJumpMoveCandidatesNode jumpCandidatesNode = new GenerateJumpMoveCandidatesNode("generateJumpMoveCandidates0000", behaviorTree, unit);
        SequenceNode sequenceNode25 = new SequenceNode("sequence0012", behaviorTree, unit);
        sequenceNode25.AddChild(inverterNode17);
        sequenceNode25.AddChild(jumpCandidatesNode);
        SuccessDecoratorNode successDecoratorNode3 = new SuccessDecoratorNode("successDecorator0003", behaviorTree, unit);
        successDecoratorNode3.AddChild(sequenceNode25);
        // Stationary candidates are a required step, so staying in place is normally among the
        // options scored later.
        GenerateStationaryMoveCandidatesNode stationaryCandidatesNode = new GenerateStationaryMoveCandidatesNode("generateStationaryMoveCandidates0000", behaviorTree, unit);
        // Sprint candidates are added only when sprint is available and no sensor-lock target was
        // recorded; optional through successDecoratorNode4.
        IsSprintAvailableForUnitNode sprintAvailableNode1 = new IsSprintAvailableForUnitNode("sprintAvailable0001", behaviorTree, unit);
        HasRecordedSensorLockTargetNode lockTargetNode4 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0003", behaviorTree, unit);
        InverterNode inverterNode18 = new InverterNode("inverter0017", behaviorTree, unit);
        inverterNode18.AddChild(lockTargetNode4);
        GenerateSprintMoveCandidatesNode sprintCandidatesNode = new GenerateSprintMoveCandidatesNode("generateSprintMoveCandidates0000", behaviorTree, unit);
        SequenceNode sequenceNode26 = new SequenceNode("sequence0013", behaviorTree, unit);
        sequenceNode26.AddChild(sprintAvailableNode1);
        sequenceNode26.AddChild(inverterNode18);
        sequenceNode26.AddChild(sprintCandidatesNode);
        SuccessDecoratorNode successDecoratorNode4 = new SuccessDecoratorNode("successDecorator0004", behaviorTree, unit);
        successDecoratorNode4.AddChild(sequenceNode26);

        // With a recorded sensor-lock target, FilterNonSensorLockMovesNode narrows the candidates;
        // without one this step is skipped through successDecoratorNode5.
        HasRecordedSensorLockTargetNode lockTargetNode5 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0004", behaviorTree, unit);
        FilterNonSensorLockMovesNode sensorLockMovesNode0 = new FilterNonSensorLockMovesNode("filterNonSensorLockMoves0000", behaviorTree, unit);
        SequenceNode sequenceNode27 = new SequenceNode("sequence0014", behaviorTree, unit);
        sequenceNode27.AddChild(lockTargetNode5);
        sequenceNode27.AddChild(sensorLockMovesNode0);
        SuccessDecoratorNode successDecoratorNode5 = new SuccessDecoratorNode("successDecorator0005", behaviorTree, unit);
        successDecoratorNode5.AddChild(sequenceNode27);

        // Ruthless priority targeting drops non-LOF candidates, but only when LOF is reachable at
        // all; otherwise the filter is skipped and the candidates stay.
        IsBVTrueNode isbvTrueNode5 = new IsBVTrueNode("isBVTrue0005", behaviorTree, unit, BehaviorVariableName.Bool_RuthlessPriorityTargeting);
        WasTargetedRecentlyNode targetedRecentlyNode2 = new WasTargetedRecentlyNode("wasTargetedRecently0002", behaviorTree, unit);
        InverterNode inverterNode19 = new InverterNode("inverter0018", behaviorTree, unit);
        inverterNode19.AddChild(targetedRecentlyNode2);
        HasPriorityTargetNode priorityTargetNode2 = new HasPriorityTargetNode("hasPriorityTarget0002", behaviorTree, unit);
        HasLOFToAnyHostileFromReachableLocationsNode fromReachableLocationsNode2 = new HasLOFToAnyHostileFromReachableLocationsNode("hasLOFToAnyHostileFromReachableLocations0001", behaviorTree, unit);
        FilterOutNonLOFMovesNode outNonLofMovesNode0 = new FilterOutNonLOFMovesNode("filterOutNonLOFMoves0000", behaviorTree, unit);
        SequenceNode sequenceNode28 = new SequenceNode("sequence0015", behaviorTree, unit);
        sequenceNode28.AddChild(isbvTrueNode5);
        sequenceNode28.AddChild(inverterNode19);
        sequenceNode28.AddChild(priorityTargetNode2);
        sequenceNode28.AddChild(fromReachableLocationsNode2);
        sequenceNode28.AddChild(outNonLofMovesNode0);
        SuccessDecoratorNode successDecoratorNode6 = new SuccessDecoratorNode("if_priority_targeting__remove_non_LOF_move_candidates", behaviorTree, unit);
        successDecoratorNode6.AddChild(sequenceNode28);

        // The heat filter is a required step, placed after all generation and other filters and
        // before scoring.
        FilterMovesForHeatNode moveForHeatNode0 = new FilterMovesForHeatNode("filterMovesForHeat0000", behaviorTree, unit);
        // Sorting by influence map is attempted only when candidates remain, and is optional
        // through successDecoratorNode7, so an empty list still reaches selectorNode9.
        HasMoveCandidatesNode moveCandidatesNode5 = new HasMoveCandidatesNode("hasMoveCandidates0000", behaviorTree, unit);
        SortMoveCandidatesByInfMapNode infMapNode0 = new SortMoveCandidatesByInfMapNode("sortMoveCandidatesByInfMap0000", behaviorTree, unit);
        SequenceNode sequenceNode29 = new SequenceNode("sequence0016", behaviorTree, unit);
        sequenceNode29.AddChild(moveCandidatesNode5);
        sequenceNode29.AddChild(infMapNode0);
        SuccessDecoratorNode successDecoratorNode7 = new SuccessDecoratorNode("successDecorator0006", behaviorTree, unit);
        successDecoratorNode7.AddChild(sequenceNode29);
        // Reckless option: the skill, LOS to a hostile, an available attack and a roll against
        // Float_UseRecklessSkillPercentageChance must all pass before shooting at the highest
        // priority enemy.
        HasRecklessSkillNode skillNode0 = new HasRecklessSkillNode("hasRecklessSkill0000", behaviorTree, unit);
        HasLOSToAnyHostileNode hostileNode0 = new HasLOSToAnyHostileNode("hasLOSToAnyHostile0000", behaviorTree, unit);
        IsAttackAvailableForUnitNode attackAvailableNode0 = new IsAttackAvailableForUnitNode("attackAvailable0000", behaviorTree, unit);
        RandomPercentageLessThanBVNode percentageLessThanBvNode3 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0003", behaviorTree, unit, BehaviorVariableName.Float_UseRecklessSkillPercentageChance);
        ShootAtHighestPriorityEnemyNode priorityEnemyNode0 = new ShootAtHighestPriorityEnemyNode("shootAtHighestPriorityEnemy0000", behaviorTree, unit);
        SequenceNode sequenceNode30 = new SequenceNode("reckless_skill", behaviorTree, unit);
        sequenceNode30.AddChild(skillNode0);
        sequenceNode30.AddChild(hostileNode0);
        sequenceNode30.AddChild(attackAvailableNode0);
        sequenceNode30.AddChild(percentageLessThanBvNode3);
        sequenceNode30.AddChild(priorityEnemyNode0);
        // Bulwark option: the skill, an available attack, Bool_UseBulwarkActions, close to ideal
        // range, direct LOF, and a stationary move within the bulwark threshold, then a stationary
        // attack.
        HasBulwarkSkillNode bulwarkSkillNode0 = new HasBulwarkSkillNode("hasBulwarkSkill0000", behaviorTree, unit);
        IsAttackAvailableForUnitNode attackAvailableNode1 = new IsAttackAvailableForUnitNode("attackAvailable0001", behaviorTree, unit);
        IsBVTrueNode isbvTrueNode6 = new IsBVTrueNode("isBVTrue0006", behaviorTree, unit, BehaviorVariableName.Bool_UseBulwarkActions);
        CloseToIdealRangeNode idealRangeNode0 = new CloseToIdealRangeNode("closeToIdealRange0000", behaviorTree, unit);
        HasDirectLOFToAnyHostileNode hostileNode1 = new HasDirectLOFToAnyHostileNode("hasDirectLOFToAnyHostile0000", behaviorTree, unit);
        IsStationaryMoveInBulwarkThresholdNode thresholdNode2 = new IsStationaryMoveInBulwarkThresholdNode("isStationaryMoveInBulwarkThreshold0000", behaviorTree, unit);
        ExecuteStationaryAttackNode stationaryAttackNode0 = new ExecuteStationaryAttackNode("executeStationaryAttack0000", behaviorTree, unit);
        SequenceNode sequenceNode31 = new SequenceNode("bulwark_skill", behaviorTree, unit);
        sequenceNode31.AddChild(bulwarkSkillNode0);
        sequenceNode31.AddChild(attackAvailableNode1);
        sequenceNode31.AddChild(isbvTrueNode6);
        sequenceNode31.AddChild(idealRangeNode0);
        sequenceNode31.AddChild(hostileNode1);
        sequenceNode31.AddChild(thresholdNode2);
        sequenceNode31.AddChild(stationaryAttackNode0);

        // Stationary attack when the sorted best candidate is to stay in place; this sequence's
        // name covers DFA and melee.
        IsAttackAvailableForUnitNode attackAvailableNode2 = new IsAttackAvailableForUnitNode("attackAvailable0002", behaviorTree, unit);
        HighestMoveCandidateIsStationaryNode stationaryNode4 = new HighestMoveCandidateIsStationaryNode("highestMoveCandidateIsStationary0004", behaviorTree, unit);
        ExecuteStationaryAttackNode stationaryAttackNode1 = new ExecuteStationaryAttackNode("executeStationaryAttack0001", behaviorTree, unit);
        SequenceNode sequenceNode32 = new SequenceNode("stationary__e_g__dfa__melee__attack", behaviorTree, unit);
        sequenceNode32.AddChild(attackAvailableNode2);
        sequenceNode32.AddChild(stationaryNode4);
        sequenceNode32.AddChild(stationaryAttackNode1);

        // Brace only when no move candidates are left after filtering; with candidates present,
        // the inverter fails and the selector moves on.
        HasMoveCandidatesNode moveCandidatesNode6 = new HasMoveCandidatesNode("hasMoveCandidates0001", behaviorTree, unit);
        InverterNode inverterNode20 = new InverterNode("inverter0019", behaviorTree, unit);
        inverterNode20.AddChild(moveCandidatesNode6);
        BraceNode braceNode1 = new BraceNode("brace0001", behaviorTree, unit);
        SequenceNode sequenceNode33 = new SequenceNode("brace_if_no_moves", behaviorTree, unit);
        sequenceNode33.AddChild(inverterNode20);
        sequenceNode33.AddChild(braceNode1);
        // Last option: move to the top-sorted candidate; this instance is passed true, as is the
        // defensive-move instance, while the four in move_towards_combat are passed false.
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode4 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0004", behaviorTree, unit, true);
        SelectorNode selectorNode9 = new SelectorNode("selector0010", behaviorTree, unit);
        selectorNode9.AddChild(sequenceNode30);
        selectorNode9.AddChild(sequenceNode31);
        selectorNode9.AddChild(sequenceNode32);
        selectorNode9.AddChild(sequenceNode33);
        selectorNode9.AddChild(candidateNode4);
        // Order: generate all candidate kinds, apply the sensor-lock, priority-LOF and heat
        // filters, sort, then act, so selectorNode9 sees only filtered and sorted candidates.
        SequenceNode sequenceNode34 = new SequenceNode("sequence0011", behaviorTree, unit);
        sequenceNode34.AddChild(forwardCandidatesNode);
        sequenceNode34.AddChild(reverseCandidatesNode);
        sequenceNode34.AddChild(successDecoratorNode3);
        sequenceNode34.AddChild(stationaryCandidatesNode);
        sequenceNode34.AddChild(successDecoratorNode4);
        sequenceNode34.AddChild(successDecoratorNode5);
        sequenceNode34.AddChild(successDecoratorNode6);
        sequenceNode34.AddChild(moveForHeatNode0);
        sequenceNode34.AddChild(successDecoratorNode7);
        sequenceNode34.AddChild(selectorNode9);
        // Moving toward combat is tried first; the full candidate pipeline runs only when that
        // branch fails, for example when LOF to a hostile in range is already reachable.
        SelectorNode selectorNode10 = new SelectorNode("selector0005", behaviorTree, unit);
        selectorNode10.AddChild(sequenceNode24);
        selectorNode10.AddChild(sequenceNode34);
        // Threat sort, target-ordering fallbacks, normal threshold and a cleared candidate list
        // all precede the movement choice.
        SequenceNode sequenceNode35 = new SequenceNode("sequence0004", behaviorTree, unit);
        sequenceNode35.AddChild(enemiesByThreatNode);
        sequenceNode35.AddChild(selectorNode4);
        sequenceNode35.AddChild(thresholdNode1);
        sequenceNode35.AddChild(moveCandidatesNode0);
        sequenceNode35.AddChild(selectorNode10);
        // aggressive_Movement reports success whatever the movement outcome, so offensive_Move
        // still succeeds after its gates pass.
        SuccessDecoratorNode successDecoratorNode8 = new SuccessDecoratorNode("aggressive_Movement", behaviorTree, unit);
        successDecoratorNode8.AddChild(sequenceNode35);
        // Gates in order: not always defensive, the steadiness/offense selector, mood selection,
        // and the ability to act; the movement step runs last.
        SequenceNode sequenceNode36 = new SequenceNode("offensive_Move", behaviorTree, unit);
        sequenceNode36.AddChild(inverterNode3);
        sequenceNode36.AddChild(selectorNode1);
        sequenceNode36.AddChild(selectorNode2);
        sequenceNode36.AddChild(selectorNode3);
        sequenceNode36.AddChild(successDecoratorNode8);
        // defensive_Move starts with a log entry naming the branch, then fails at inverterNode24
        // when Bool_AlwaysOffensiveMood is true.
        DebugLogNode debugLogNode = new DebugLogNode("debugLog0000", behaviorTree, unit, "Defensive Move");
        IsBVTrueNode isbvTrueNode7 = new IsBVTrueNode("isBVTrue0007", behaviorTree, unit, BehaviorVariableName.Bool_AlwaysOffensiveMood);
        
		InverterNode inverterNode24 = new InverterNode("inverter0020", behaviorTree, unit);
        inverterNode24.AddChild(isbvTrueNode7);
        // The Defensive mood is set before any defensive action is chosen.
        SetMoodNode setMoodNode3 = new SetMoodNode("setMood0003", behaviorTree, unit, AIMood.Defensive);
        IsOverheatedNode isOverheatedNode2 = new IsOverheatedNode("isOverheated0002", behaviorTree, unit);
        IsOutsideCoolDownRangeNode coolDownRangeNode0 = new IsOutsideCoolDownRangeNode("isOutsideCoolDownRange0000", behaviorTree, unit);
        HasLOSToAnyHostileNode hostileNode2 = new HasLOSToAnyHostileNode("hasLOSToAnyHostile0001", behaviorTree, unit);
        InverterNode inverterNode21 = new InverterNode("inverter0021", behaviorTree, unit);
        inverterNode21.AddChild(hostileNode2);
        AnyHostileBehindMeNode hostileBehindMeNode1 = new AnyHostileBehindMeNode("anyHostileBehindMe0001", behaviorTree, unit);
        InverterNode inverterNode22 = new InverterNode("inverter0022", behaviorTree, unit);
        inverterNode22.AddChild(hostileBehindMeNode1);

		// Brace to cool down only when overheated, outside cool-down range, with no hostile in LOS
		// and none behind; any failing check goes to move_to_defensive_position.
		BraceNode braceNode2 = new BraceNode("brace0002", behaviorTree, unit);
        SequenceNode sequenceNode37 = new SequenceNode("brace_if_at_acceptable_range_to_cool_down", behaviorTree, unit);
        sequenceNode37.AddChild(isOverheatedNode2);
        sequenceNode37.AddChild(coolDownRangeNode0);
        sequenceNode37.AddChild(inverterNode21);
        sequenceNode37.AddChild(inverterNode22);
        sequenceNode37.AddChild(braceNode2);
        // Clears candidates, generates them with the general generator, sorts by influence map and
        // moves to the top one.
        ClearMoveCandidatesNode moveCandidatesNode7 = new ClearMoveCandidatesNode("clearMoveCandidates0005", behaviorTree, unit);
        GenerateMoveCandidatesNode moveCandidatesNode8 = new GenerateMoveCandidatesNode("generateMoveCandidates0000", behaviorTree, unit);
        SortMoveCandidatesByInfMapNode infMapNode1 = new SortMoveCandidatesByInfMapNode("sortMoveCandidatesByInfMap0001", behaviorTree, unit);
        MoveTowardsHighestPriorityMoveCandidateNode candidateNode5 = new MoveTowardsHighestPriorityMoveCandidateNode("moveTowardsHighestPriorityMoveCandidate0005", behaviorTree, unit, true);
        SequenceNode sequenceNode38 = new SequenceNode("move_to_defensive_position", behaviorTree, unit);
        sequenceNode38.AddChild(moveCandidatesNode7);
        sequenceNode38.AddChild(moveCandidatesNode8);
        sequenceNode38.AddChild(infMapNode1);
        sequenceNode38.AddChild(candidateNode5);
        SelectorNode selectorNode11 = new SelectorNode("selector0011", behaviorTree, unit);
        selectorNode11.AddChild(sequenceNode37);
        selectorNode11.AddChild(sequenceNode38);
        SequenceNode sequenceNode39 = new SequenceNode("defensive_Move", behaviorTree, unit);
        sequenceNode39.AddChild(debugLogNode);
        sequenceNode39.AddChild(inverterNode24);
        sequenceNode39.AddChild(setMoodNode3);
        sequenceNode39.AddChild(selectorNode11);
        // Order of combat choices when moving: overheat brace first, then offense, then defense.
        SelectorNode selectorNode12 = new SelectorNode("offense___defense", behaviorTree, unit);
        selectorNode12.AddChild(sequenceNode10);
        selectorNode12.AddChild(sequenceNode36);
        selectorNode12.AddChild(sequenceNode39);
        // The optional sensor-lock evaluation sits before offense/defense so its recorded target
        // can steer mood and candidate filtering.
        SequenceNode sequenceNode40 = new SequenceNode("canMove", behaviorTree, unit);
        sequenceNode40.AddChild(movementAvailableNode5);
        sequenceNode40.AddChild(pathfindingReadyNode4);
        sequenceNode40.AddChild(successDecoratorNode1);
        sequenceNode40.AddChild(selectorNode12);

		// Second chance at sensor lock: runs only when no target is recorded, finds and records
		// one, sets Aggressive mood, locks it, then clears the lock state.
		HasRecordedSensorLockTargetNode lockTargetNode6 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0005", behaviorTree, unit);
        InverterNode inverterNode23 = new InverterNode("inverter0023", behaviorTree, unit);
        inverterNode23.AddChild(lockTargetNode6);
        HasSensorLockAbilityNode sensorLockAbilityNode1 = new HasSensorLockAbilityNode("hasSensorLockAbility0001", behaviorTree, unit);
        HasSensorLockTargetNode sensorLockTargetNode1 = new HasSensorLockTargetNode("hasSensorLockTarget0001", behaviorTree, unit);
        SortEnemiesBySensorLockQualityNode qualityNode1 = new SortEnemiesBySensorLockQualityNode("sortEnemiesBySensorLockQuality0001", behaviorTree, unit);
        RecordHighestPriorityEnemyAsSensorLockTargetNode targetNode1 = new RecordHighestPriorityEnemyAsSensorLockTargetNode("recordHighestPriorityEnemyAsSensorLockTarget0001", behaviorTree, unit);
        SetMoodNode setMoodNode4 = new SetMoodNode("setMood0004", behaviorTree, unit, AIMood.Aggressive);
        SensorLockRecordedSensorLockTargetNode lockTargetNode7 = new SensorLockRecordedSensorLockTargetNode("sensorLockRecordedSensorLockTarget0001", behaviorTree, unit);
        
		ClearSensorLockNode clearSensorLockNode3 = new ClearSensorLockNode("clearSensorLock0003", behaviorTree, unit);
        SequenceNode sequenceNode41 = new SequenceNode("sensor_Lock_Second_Chance", behaviorTree, unit);
        sequenceNode41.AddChild(inverterNode23);
        sequenceNode41.AddChild(sensorLockAbilityNode1);
        sequenceNode41.AddChild(sensorLockTargetNode1);
        sequenceNode41.AddChild(qualityNode1);
        sequenceNode41.AddChild(targetNode1);
        sequenceNode41.AddChild(setMoodNode4);
        sequenceNode41.AddChild(lockTargetNode7);
        sequenceNode41.AddChild(clearSensorLockNode3);
        
		// Follows through on a target already recorded while moving: sets Aggressive, issues the
		// lock, then clears the lock state.
		HasSensorLockAbilityNode sensorLockAbilityNode2 = new HasSensorLockAbilityNode("hasSensorLockAbility0002", behaviorTree, unit);
        HasRecordedSensorLockTargetNode lockTargetNode8 = new HasRecordedSensorLockTargetNode("hasRecordedSensorLockTarget0006", behaviorTree, unit);
        SetMoodNode setMoodNode5 = new SetMoodNode("setMood0005", behaviorTree, unit, AIMood.Aggressive);
        SensorLockRecordedSensorLockTargetNode lockTargetNode9 = new SensorLockRecordedSensorLockTargetNode("sensorLockRecordedSensorLockTarget0002", behaviorTree, unit);
        
		ClearSensorLockNode clearSensorLockNode4 = new ClearSensorLockNode("clearSensorLock0004", behaviorTree, unit);
        SequenceNode sequenceNode42 = new SequenceNode("choseToSensorLockDuringMove", behaviorTree, unit);
        sequenceNode42.AddChild(sensorLockAbilityNode2);
        sequenceNode42.AddChild(lockTargetNode8);
        sequenceNode42.AddChild(setMoodNode5);
        sequenceNode42.AddChild(lockTargetNode9);
        sequenceNode42.AddChild(clearSensorLockNode4);

        IsAttackAvailableForUnitNode attackAvailableNode3 = new IsAttackAvailableForUnitNode("attackAvailable0003", behaviorTree, unit);
        
		// The log entries mark progress in the shooting logic; each one's message describes the
		// check just before it.
		DebugLogToContextNode logToContextNode0 = new DebugLogToContextNode("debugLogToContext0000", behaviorTree, unit, "checking unsteady", AIDebugContext.Shoot);
        
		IsUnsteadyNode isUnsteadyNode1 = new IsUnsteadyNode("isUnsteady0001", behaviorTree, unit);
        
		DebugLogToContextNode logToContextNode1 = new DebugLogToContextNode("debugLogToContext0001", behaviorTree, unit, "is unsteady", AIDebugContext.Shoot);
        
		// Reacting to being unsteady needs the expected damage to the unit below
		// Float_UnsteadyOverkillThreshold and a passed roll against
		// Float_UnsteadyCausesBracePercentage before the behind-me check.
		ExpectedDamageToMeLessThanNode damageToMeLessThanNode0 = new ExpectedDamageToMeLessThanNode("expectedDamageToMeLessThan0000", behaviorTree, unit, BehaviorVariableName.Float_UnsteadyOverkillThreshold);
        
		RandomPercentageLessThanBVNode percentageLessThanBvNode4 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0004", behaviorTree, unit, BehaviorVariableName.Float_UnsteadyCausesBracePercentage);
        
		DebugLogToContextNode logToContextNode2 = new DebugLogToContextNode("debugLogToContext0002", behaviorTree, unit, "die roll less than Float_UnsteadyCausesBracePercentage", AIDebugContext.Shoot);
        
		AnyHostileBehindMeNode hostileBehindMeNode2 = new AnyHostileBehindMeNode("anyHostileBehindMe0002", behaviorTree, unit);
        InverterNode inverterNode25 = new InverterNode("inverter0024", behaviorTree, unit);
        inverterNode25.AddChild(hostileBehindMeNode2);
        
		DebugLogToContextNode logToContextNode3 = new DebugLogToContextNode("debugLogToContext0003", behaviorTree, unit, "no hostiles behind me", AIDebugContext.Shoot);
        
		BraceNode braceNode3 = new BraceNode("brace0003", behaviorTree, unit);
        
		DebugLogToContextNode logToContextNode4 = new DebugLogToContextNode("debugLogToContext0004", behaviorTree, unit, "braced", AIDebugContext.Shoot);
        
		// If any check in react_to_being_unsteady fails, selectorNode14 falls through to the
		// shooting sequence.
		SequenceNode sequenceNode43 = new SequenceNode("react_to_being_unsteady", behaviorTree, unit);
        sequenceNode43.AddChild(logToContextNode0);
        sequenceNode43.AddChild(isUnsteadyNode1);
        sequenceNode43.AddChild(logToContextNode1);
        sequenceNode43.AddChild(damageToMeLessThanNode0);
        sequenceNode43.AddChild(percentageLessThanBvNode4);
        sequenceNode43.AddChild(logToContextNode2);
        sequenceNode43.AddChild(inverterNode25);
        sequenceNode43.AddChild(logToContextNode3);
        sequenceNode43.AddChild(braceNode3);
        sequenceNode43.AddChild(logToContextNode4);

        // Shooting: sort enemies by threat, log the order, apply the normal to-hit threshold, then
        // order targets through priorityAttack before shooting.
        DebugLogToContextNode logToContextNode5 = new DebugLogToContextNode("debugLogToContext0005", behaviorTree, unit, "sorting enemies by threat", AIDebugContext.Shoot);

		SortEnemiesByThreatNode enemiesByThreatNode0 = new SortEnemiesByThreatNode("sortEnemiesByThreat0001", behaviorTree, unit);
        DebugLogEnemiesByThreatNode threatNode0 = new DebugLogEnemiesByThreatNode("debugLogEnemiesByThreat0000", behaviorTree, unit);
        UseNormalToHitThreshold thresholdNode3 = new UseNormalToHitThreshold("useNormalToHitThreshold0001", behaviorTree, unit);
        
		DebugLogToContextNode logToContextNode6 = new DebugLogToContextNode("debugLogToContext0006", behaviorTree, unit, "checking PriorityAttack", AIDebugContext.Shoot);
        
		// Priority attack: not targeted recently and a passed roll against
		// Float_PriorityAttackPercentage, then the priority list sort and logging.
		WasTargetedRecentlyNode targetedRecentlyNode3 = new WasTargetedRecentlyNode("wasTargetedRecently0003", behaviorTree, unit);
        InverterNode inverterNode26 = new InverterNode("inverter0025", behaviorTree, unit);
        inverterNode26.AddChild(targetedRecentlyNode3);
        
		DebugLogToContextNode logToContextNode7 = new DebugLogToContextNode("debugLogToContext0007", behaviorTree, unit, "was not targeted recently", AIDebugContext.Shoot);
        
		RandomPercentageLessThanBVNode percentageLessThanBvNode5 = new RandomPercentageLessThanBVNode("randomPercentageLessThanBV0005", behaviorTree, unit, BehaviorVariableName.Float_PriorityAttackPercentage);
        
		DebugLogToContextNode logToContextNode8 = new DebugLogToContextNode("debugLogToContext0008", behaviorTree, unit, "random number was less than Float_PriorityAttackPercentage", AIDebugContext.Shoot);
        
		SortEnemiesByPriorityListNode priorityListNode0 = new SortEnemiesByPriorityListNode("sortEnemiesByPriorityList0001", behaviorTree, unit);
        
		DebugLogToContextNode logToContextNode9 = new DebugLogToContextNode("debugLogToContext0009", behaviorTree, unit, "sorted enemies by priority list", AIDebugContext.Shoot);
        
		DebugLogEnemiesByThreatNode threatNode1 = new DebugLogEnemiesByThreatNode("debugLogEnemiesByThreat0001", behaviorTree, unit);
        
		SequenceNode sequenceNode44 = new SequenceNode("sequence0018", behaviorTree, unit);
        sequenceNode44.AddChild(inverterNode26);
        sequenceNode44.AddChild(logToContextNode7);
        sequenceNode44.AddChild(percentageLessThanBvNode5);
        sequenceNode44.AddChild(logToContextNode8);
        sequenceNode44.AddChild(priorityListNode0);
        sequenceNode44.AddChild(logToContextNode9);
        sequenceNode44.AddChild(threatNode1);
        MaybeFilterOutPriorityTargetsNode outPriorityTargetsNode1 = new MaybeFilterOutPriorityTargetsNode("maybeFilterOutPriorityTargets0001", behaviorTree, unit);
        FilterKeepingRecentAttackersNode recentAttackersNode1 = new FilterKeepingRecentAttackersNode("filterKeepingRecentAttackers0001", behaviorTree, unit);
        // Unlike priorityMove and priorityHunt, priorityAttack has no SucceedNode last, so if all
        // three children fail, sequence0017 stops before ShootAtHighestPriorityEnemyNode.
        SelectorNode selectorNode13 = new SelectorNode("priorityAttack", behaviorTree, unit);
        selectorNode13.AddChild(sequenceNode44);
        selectorNode13.AddChild(outPriorityTargetsNode1);
        selectorNode13.AddChild(recentAttackersNode1);
        DebugLogToContextNode logToContextNode10 = new DebugLogToContextNode("debugLogToContext0010", behaviorTree, unit, "shooting at highest priority enemy", AIDebugContext.Shoot);
        ShootAtHighestPriorityEnemyNode priorityEnemyNode1 = new ShootAtHighestPriorityEnemyNode("shootAtHighestPriorityEnemy0001", behaviorTree, unit);
        DebugLogToContextNode logToContextNode11 = new DebugLogToContextNode("debugLogToContext0011", behaviorTree, unit, "successfully issued shoot order. Complete.", AIDebugContext.Shoot);
        SequenceNode sequenceNode45 = new SequenceNode("sequence0017", behaviorTree, unit);
        sequenceNode45.AddChild(logToContextNode5);
        sequenceNode45.AddChild(enemiesByThreatNode0);
        sequenceNode45.AddChild(threatNode0);
        sequenceNode45.AddChild(thresholdNode3);
        sequenceNode45.AddChild(logToContextNode6);
        sequenceNode45.AddChild(selectorNode13);
        sequenceNode45.AddChild(logToContextNode10);
        sequenceNode45.AddChild(priorityEnemyNode1);
        sequenceNode45.AddChild(logToContextNode11);
        SelectorNode selectorNode14 = new SelectorNode("selector0012", behaviorTree, unit);
        selectorNode14.AddChild(sequenceNode43);
        selectorNode14.AddChild(sequenceNode45);
        // Wraps the unsteady and shooting choices in the Shoot log context that the
        // DebugLogToContextNode entries also name.
        WithLogContextNode logContextNode0 = new WithLogContextNode("withLogContext0000", behaviorTree, unit, AIDebugContext.Shoot);
        logContextNode0.AddChild(selectorNode14);
        SequenceNode sequenceNode46 = new SequenceNode("canAttack", behaviorTree, unit);
        sequenceNode46.AddChild(attackAvailableNode3);
        sequenceNode46.AddChild(logContextNode0);
        // Combat order under free_engage: move-based actions first, then the two sensor-lock
        // paths, then attacking without moving.
        SelectorNode selectorNode15 = new SelectorNode("selector0001", behaviorTree, unit);
        selectorNode15.AddChild(sequenceNode40);
        selectorNode15.AddChild(sequenceNode41);
        selectorNode15.AddChild(sequenceNode42);
        selectorNode15.AddChild(sequenceNode46);
        // Enemy detection and alert gates come first, so a unit with nothing detected skips to
        // post-attack, hunt or patrol.
        SequenceNode sequenceNode47 = new SequenceNode("free_engage", behaviorTree, unit);
        sequenceNode47.AddChild(detectsEnemiesNode);
        sequenceNode47.AddChild(detectedEnemiesNode0);
        sequenceNode47.AddChild(isAlertedNode0);
        sequenceNode47.AddChild(selectorNode15);

		// Post-attack movement mirrors the pre-attack branch: movement and pathfinding gates, then
		// a lance destination before a unit destination.
		IsMovementAvailableForUnitNode movementAvailableNode6 = new IsMovementAvailableForUnitNode("movementAvailable0006", behaviorTree, unit);
        BlockUntilPathfindingReadyNode pathfindingReadyNode5 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0005", behaviorTree, unit);
        LanceHasPostAttackDestinationNode attackDestinationNode0 = new LanceHasPostAttackDestinationNode("hasPostAttackLanceMove0000", behaviorTree, unit);
        MoveLanceToPostAttackDestinationNode attackDestinationNode1 = new MoveLanceToPostAttackDestinationNode("moveLanceToPostAttackDestination0000", behaviorTree, unit);
        SequenceNode sequenceNode48 = new SequenceNode("post_attack_lance_move", behaviorTree, unit);
        sequenceNode48.AddChild(attackDestinationNode0);
        sequenceNode48.AddChild(attackDestinationNode1);

        UnitHasPostAttackDestinationNode attackDestinationNode2 = new UnitHasPostAttackDestinationNode("hasPostAttackUnitMove0000", behaviorTree, unit);
        MoveUnitToPostAttackDestinationNode attackDestinationNode3 = new MoveUnitToPostAttackDestinationNode("moveUnitToPostAttackDestination0000", behaviorTree, unit);
        SequenceNode sequenceNode49 = new SequenceNode("post_attack_unit_move", behaviorTree, unit);
        sequenceNode49.AddChild(attackDestinationNode2);
        sequenceNode49.AddChild(attackDestinationNode3);

        SelectorNode selectorNode16 = new SelectorNode("selector0013", behaviorTree, unit);
        selectorNode16.AddChild(sequenceNode48);
        selectorNode16.AddChild(sequenceNode49);
        SequenceNode sequenceNode50 = new SequenceNode("post_attack_move", behaviorTree, unit);
        sequenceNode50.AddChild(movementAvailableNode6);
        sequenceNode50.AddChild(pathfindingReadyNode5);
        sequenceNode50.AddChild(selectorNode16);
        
		// Hunting needs the unit alerted and able to move, then finds previously seen enemies and
		// sorts them by distance to last seen location.
		IsAlertedNode isAlertedNode1 = new IsAlertedNode("isAlerted0001", behaviorTree, unit);
        
		IsMovementAvailableForUnitNode movementAvailableNode7 = new IsMovementAvailableForUnitNode("movementAvailable0007", behaviorTree, unit);
        BlockUntilPathfindingReadyNode pathfindingReadyNode6 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0006", behaviorTree, unit);
        FindPreviouslySeenEnemiesNode seenEnemiesNode0 = new FindPreviouslySeenEnemiesNode("findPreviouslySeenEnemies0000", behaviorTree, unit);
        SortEnemiesByDistanceToLastSeenLocationNode seenLocationNode0 = new SortEnemiesByDistanceToLastSeenLocationNode("sortEnemiesByDistanceToLastSeenLocation0000", behaviorTree, unit);
        WasTargetedRecentlyNode targetedRecentlyNode4 = new WasTargetedRecentlyNode("wasTargetedRecently0004", behaviorTree, unit);
        InverterNode inverterNode27 = new InverterNode("inverter0026", behaviorTree, unit);
        inverterNode27.AddChild(targetedRecentlyNode4);
        SortEnemiesByPriorityListNode priorityListNode1 = new SortEnemiesByPriorityListNode("sortEnemiesByPriorityList0002", behaviorTree, unit);
        SequenceNode sequenceNode51 = new SequenceNode("sequence0019", behaviorTree, unit);
        sequenceNode51.AddChild(inverterNode27);
        sequenceNode51.AddChild(priorityListNode1);
        FilterKeepingRecentAttackersNode recentAttackersNode2 = new FilterKeepingRecentAttackersNode("filterKeepingRecentAttackers0002", behaviorTree, unit);
        SucceedNode succeedNode0 = new SucceedNode("succeed0001", behaviorTree, unit);
        // Ordering fallback for hunting: priority list when not targeted recently, else keep
        // recent attackers, else SucceedNode, so the move step is always reached.
        SelectorNode selectorNode17 = new SelectorNode("priorityHunt", behaviorTree, unit);
        selectorNode17.AddChild(sequenceNode51);
        selectorNode17.AddChild(recentAttackersNode2);
        selectorNode17.AddChild(succeedNode0);
        MoveTowardsHighestPriorityEnemyLastSeenLocationNode seenLocationNode1 = new MoveTowardsHighestPriorityEnemyLastSeenLocationNode("moveTowardsHighestPriorityEnemyLastSeenLocation0000", behaviorTree, unit);
        SequenceNode sequenceNode52 = new SequenceNode("hunt_previously_seen", behaviorTree, unit);
        sequenceNode52.AddChild(isAlertedNode1);
        sequenceNode52.AddChild(movementAvailableNode7);
        sequenceNode52.AddChild(pathfindingReadyNode6);
        sequenceNode52.AddChild(seenEnemiesNode0);
        sequenceNode52.AddChild(seenLocationNode0);
        sequenceNode52.AddChild(selectorNode17);
        sequenceNode52.AddChild(seenLocationNode1);

        // Patrol: a route exists and the lance has not completed it; the route is started if not
        // already started, then pathfinding is awaited and the unit moves along it.
        IsMovementAvailableForUnitNode movementAvailableNode8 = new IsMovementAvailableForUnitNode("movementAvailable0008", behaviorTree, unit);
        UnitHasRouteNode routeNode0 = new UnitHasRouteNode("unitHasRoute0000", behaviorTree, unit);
        LanceHasCompletedRouteNode completedRouteNode0 = new LanceHasCompletedRouteNode("lanceHasCompletedRoute0000", behaviorTree, unit);
        InverterNode inverterNode28 = new InverterNode("inverter0027", behaviorTree, unit);
        inverterNode28.AddChild(completedRouteNode0);
        LanceHasStartedRouteNode startedRouteNode0 = new LanceHasStartedRouteNode("lanceHasStartedRoute0000", behaviorTree, unit);
        LanceStartRouteNode startRouteNode0 = new LanceStartRouteNode("lanceStartRoute0000", behaviorTree, unit);
        // Starting the route is attempted only when the lance has not started it yet.
        SelectorNode selectorNode18 = new SelectorNode("selector0014", behaviorTree, unit);
        selectorNode18.AddChild(startedRouteNode0);
        selectorNode18.AddChild(startRouteNode0);
        BlockUntilPathfindingReadyNode pathfindingReadyNode7 = new BlockUntilPathfindingReadyNode("blockUntilPathfindingReady0007", behaviorTree, unit);
        MoveAlongRouteNode routeNode1 = new MoveAlongRouteNode("moveAlongRoute0000", behaviorTree, unit);
        SequenceNode sequenceNode53 = new SequenceNode("patrol", behaviorTree, unit);
        sequenceNode53.AddChild(movementAvailableNode8);
        sequenceNode53.AddChild(routeNode0);
        sequenceNode53.AddChild(inverterNode28);
        sequenceNode53.AddChild(selectorNode18);
        sequenceNode53.AddChild(pathfindingReadyNode7);
        sequenceNode53.AddChild(routeNode1);
        // Final fallback of the root, reached only when every branch before it fails.
        BraceNode braceNode4 = new BraceNode("brace0004", behaviorTree, unit);
        // Branch order sets priority: cleanup, recovery, inspiration, area compliance, scripted
        // moves, combat, post-attack, hunting, patrol, then bracing.
        SelectorNode selectorNode19 = new SelectorNode("core_AI_root", behaviorTree, unit);
        selectorNode19.AddChild(inverterNode);
        selectorNode19.AddChild(sequenceNode0);
        selectorNode19.AddChild(sequenceNode1);
        selectorNode19.AddChild(sequenceNode3);
        selectorNode19.AddChild(sequenceNode4);
        selectorNode19.AddChild(sequenceNode5);
        selectorNode19.AddChild(sequenceNode8);
        selectorNode19.AddChild(sequenceNode47);
        selectorNode19.AddChild(sequenceNode50);
        selectorNode19.AddChild(sequenceNode52);
        selectorNode19.AddChild(sequenceNode53);
        selectorNode19.AddChild(braceNode4);
        // Only this root is returned; every other node is reachable through it.
        return selectorNode19;
    }
}
