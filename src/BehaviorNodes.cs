/*
 * Leaf nodes for the AI behavior tree read and rewrite state on the shared BehaviorTree and return
 * Success or Failure, some with a movement or attack order attached. Target nodes rebuild
 * tree.enemyUnits from the team's visibility cache and then narrow it. Check nodes test heat,
 * melee, DFA and range conditions against that list. Move nodes choose a point that stops short of
 * an enemy and path toward it. Candidate generators only append to
 * tree.movementCandidateLocations, so ClearMoveCandidatesNode has to run before them, and the
 * sprint generator compares its hexes against candidates the walk, reverse and jump generators
 * already added.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using UnityEngine;
using System.Linq;
using Newtonsoft.Json;
using SharedState;

/// <summary>
/// Sets tree.weaponToHitThreshold from Float_PreferredTargetToHitThreshold so later attack
/// evaluation uses that accuracy bar; it always succeeds, so it can sit in a sequence without
/// ending it.
/// </summary>
class UsePreferredTargetToHitThreshold : LeafBehaviorNode
{
    public UsePreferredTargetToHitThreshold(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        tree.weaponToHitThreshold = tree.GetBehaviorVariableValue(BehaviorVariableName.Float_PreferredTargetToHitThreshold).FloatVal;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Sets tree.weaponToHitThreshold from Float_AccuracyNeededForOverheatAttack and always succeeds;
/// whichever threshold node ran last sets the value later nodes see.
/// </summary>
class UseNormalToHitThreshold : LeafBehaviorNode
{
    public UseNormalToHitThreshold(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        tree.weaponToHitThreshold = tree.GetBehaviorVariableValue(BehaviorVariableName.Float_AccuracyNeededForOverheatAttack).FloatVal;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}


/// <summary>
/// When Bool_ProhibitTargetingPriorityTargetsAfterBeingTargeted is set, removes from
/// tree.enemyUnits every target whose TargetPriorityForUnit is above zero.
/// </summary>
class MaybeFilterOutPriorityTargetsNode : LeafBehaviorNode
{
    public MaybeFilterOutPriorityTargetsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }
    protected override BehaviorTreeResults Tick()
    {
        BehaviorVariableValue filterPriorityTargets = tree.GetBehaviorVariableValue(BehaviorVariableName.Bool_ProhibitTargetingPriorityTargetsAfterBeingTargeted);
        if (filterPriorityTargets.BoolVal)
        {
            // RemoveAll edits the shared list in place. The node returns Success even if this
            // empties the list, so a following node has to handle an empty enemy list itself.
            tree.enemyUnits.RemoveAll(x => { return tree.TargetPriorityForUnit(x) > 0; });
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Narrows tree.enemyUnits to enemies that targeted this unit within the last
/// Int_RecentTargetThresholdPhases phases, but only when at least one such enemy exists; otherwise
/// it leaves the list unchanged.
/// </summary>
class FilterKeepingRecentAttackersNode : LeafBehaviorNode
{
    public FilterKeepingRecentAttackersNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Scans the list and stops at the first recent attacker; Tick uses this to decide whether
    /// filtering would leave anything.
    /// </summary>
    private bool hasRecentAttacker()
    {
        for (var i = 0; i < tree.enemyUnits.Count; i++)
        {
            ICombatant attacker = tree.enemyUnits[i];
            if (didUnitAttackRecently(attacker))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Non-actor combatants such as buildings never count as attackers, and an actor with no entry
    /// in LastTargetedPhaseNumberByAttackerGUID has never targeted this unit.
    /// </summary>
    private bool didUnitAttackRecently(ICombatant attacker)
    {
        AbstractActor enemy = attacker as AbstractActor;
        if (enemy == null)
        {
            return false;
        }
        int lastPhaseThreatIsRemembered = tree.GetBehaviorVariableValue(BehaviorVariableName.Int_RecentTargetThresholdPhases).IntVal;
        if (unit.LastTargetedPhaseNumberByAttackerGUID.ContainsKey(enemy.GUID))
        {
            // Example: TotalElapsedPhases 12, last targeted at phase 10, threshold 2 gives 2 <= 2,
            // so the enemy is kept; at phase 9 it gives 3 and the enemy is dropped.
            int phasesSinceLastAttackOnMe = unit.Combat.TurnDirector.TotalElapsedPhases - unit.LastTargetedPhaseNumberByAttackerGUID[enemy.GUID];
            return phasesSinceLastAttackOnMe <= lastPhaseThreatIsRemembered;
        }
        return false;
    }

    protected override BehaviorTreeResults Tick()
    {
        if (hasRecentAttacker())
        {
            // FindAll builds a new list and replaces the tree's reference, so code holding the old
            // list object does not see the filter.
            tree.enemyUnits = tree.enemyUnits.FindAll(x => { return didUnitAttackRecently(x); });
        }
        // Fails only if the list was already empty on entry, because filtering runs only when
        // hasRecentAttacker found at least one match.
        return new BehaviorTreeResults(tree.enemyUnits.Count > 0 ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Replaces tree.enemyUnits with every living enemy the team has detected before whose last known
/// position is inside the map bounds.
/// </summary>
class FindPreviouslySeenEnemiesNode : LeafBehaviorNode
{
    public FindPreviouslySeenEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        tree.enemyUnits = new List<ICombatant>();
        // Starts from a fresh list, so any earlier filtering of tree.enemyUnits is discarded.
        foreach (AbstractActor enemyUnit in unit.team.VisibilityCache.previouslyDetectedEnemyLocations.Keys)
        {
            if (enemyUnit.IsDead)
            {
                continue;
            }
            Vector3 lastSeenLocation = unit.team.VisibilityCache.previouslyDetectedEnemyLocations[enemyUnit];
            // Enemies last seen outside the map bounds are left out. The Contains check also makes
            // sure no enemy is added twice.
            if (unit.Combat.MapMetaData.IsWithinBounds(lastSeenLocation) && !tree.enemyUnits.Contains(enemyUnit))
            {
                tree.enemyUnits.Add(enemyUnit);
            }
        }
        return new BehaviorTreeResults(tree.enemyUnits.Count > 0 ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Same as FindPreviouslySeenEnemiesNode, except that targets for which tree.IsTargetIgnored
/// returns true are also left out.
/// </summary>
class FindPreviouslySeenNonHackedEnemiesNode : LeafBehaviorNode
{
    public FindPreviouslySeenNonHackedEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        tree.enemyUnits = new List<ICombatant>();
        foreach (AbstractActor enemyUnit in unit.team.VisibilityCache.previouslyDetectedEnemyLocations.Keys)
        {
            if (enemyUnit.IsDead || tree.IsTargetIgnored(enemyUnit))
            {
                continue;
            }
            Vector3 lastSeenLocation = unit.team.VisibilityCache.previouslyDetectedEnemyLocations[enemyUnit];
            if (unit.Combat.MapMetaData.IsWithinBounds(lastSeenLocation) && !tree.enemyUnits.Contains(enemyUnit))
            {
                tree.enemyUnits.Add(enemyUnit);
            }
        }
        return new BehaviorTreeResults(tree.enemyUnits.Count > 0 ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}



/// <summary>
/// Issues an attack through AttackEvaluator for the current tree state.
/// </summary>
class ShootAtHighestPriorityEnemyNode : LeafBehaviorNode
{
    public ShootAtHighestPriorityEnemyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        // The second argument is true only while the unit has not moved this round, which matches
        // the constant value ExecuteStationaryAttackNode passes.
        return AttackEvaluator.MakeAttackOrder(unit, !unit.HasMovedThisRound);
    }
}

/// <summary>
/// Issues an attack through AttackEvaluator, always passing true as the second argument whether or
/// not the unit has moved.
/// </summary>
class ExecuteStationaryAttackNode : LeafBehaviorNode
{
    public ExecuteStationaryAttackNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        return AttackEvaluator.MakeAttackOrder(unit, true);
    }
}

/// <summary>
/// Succeeds when any living enemy in the unit's tree list is close to the unit's ideal weapon
/// distance, within an open band from 80% to 120% of it.
/// </summary>
class CloseToIdealRangeNode : LeafBehaviorNode
{
    public CloseToIdealRangeNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        float AILongRange = AppetitivePreferInIdealWeaponRangeHostileFactor.CalcIdealDistance(unit);
        // An ideal distance below 1 is treated as having no usable range, which also avoids
        // dividing by zero or a tiny number below.
        if (AILongRange < 1)
        {
            return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
        }
        for (var i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
        {
            var target = unit.BehaviorTree.enemyUnits[i];
            if (target.IsDead)
            {
                continue;
            }
            var distance = (target.CurrentPosition - unit.CurrentPosition).magnitude;
            float ratio = distance / AILongRange;
            // Example: ideal 300 and an enemy at 270 gives 0.9, so the node succeeds; an enemy at
            // 360 gives exactly 1.2, which fails the strict test.
            if(ratio < 1.2f && ratio > 0.8f)
            {
                return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(true);
            }
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
    }
}

/// <summary>
/// Succeeds if the mech could walk and fire at least one single weapon while staying below its
/// acceptable heat level. Units that are not mechs always succeed.
/// </summary>
class CanMoveAndShootWithoutOverheatingNode : LeafBehaviorNode
{
    public CanMoveAndShootWithoutOverheatingNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        Mech myMech = unit as Mech;
        if (myMech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        LogAI("Current heat: " + myMech.CurrentHeat, "AI.BehaviorNodes");
        LogAI("Walk heat: " + myMech.WalkHeat, "AI.BehaviorNodes");
        LogAI("Acceptable heat: " + AIUtil.GetAcceptableHeatLevelForMech(myMech), "AI.BehaviorNodes");
        for (int i = 0; i < unit.Weapons.Count; i++)
        {
            Weapon weapon = myMech.Weapons[i];
            float weaponFiringHeat = weapon.HeatGenerated;
            LogAI(string.Format("weapon {0} firing heat: {1}", weapon.Name, weaponFiringHeat), "AI.BehaviorNodes");
            // Each weapon is tested alone, not as a sum. Example: current 20, walk 5, weapon 10
            // and acceptable 40 gives 35 < 40, so the node succeeds. A total equal to the limit
            // does not pass.
            if (myMech.CurrentHeat + weaponFiringHeat + myMech.WalkHeat < AIUtil.GetAcceptableHeatLevelForMech(myMech))
            {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Succeeds if this mech can engage some enemy in melee, skipping mech targets where the expected
/// damage ratio is too costly. Units that are not mechs always fail.
/// </summary>
class CanMeleeHostileTargetsNode : LeafBehaviorNode
{
    public CanMeleeHostileTargetsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        Mech myMech = unit as Mech;
        if (myMech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        // Set to true if any weapon can fire right now. The ratio cap below is applied only in
        // that case; without a usable gun, every mech target is considered.
        bool hasWeapons = false;
        for (var i = 0; i < unit.Weapons.Count; i++)
        {
            Weapon weapon = unit.Weapons[i];
            if (weapon.CanFire)
            {
                hasWeapons = true;
                break;
            }
        }
        bool safeToSwing = hasWeapons;

        for (var targetIdx = 0; targetIdx < unit.BehaviorTree.enemyUnits.Count; targetIdx++)
        {
            var target = unit.BehaviorTree.enemyUnits[targetIdx];
            // Only mech targets go through the damage comparison. Other combatants go straight to
            // CanEngageTarget.
            Mech potentialTarget = target as Mech;

            if (potentialTarget != null)
            {
                //don't kick a unit that can shoot back really hard if we were going to kill them with our guns
                float damageIfNPCAttacks = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(potentialTarget, unit, potentialTarget.CurrentPosition, myMech.CurrentPosition, false, unit);
                float damageIfPlayerAttacks = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(myMech, potentialTarget, myMech.CurrentPosition, potentialTarget.CurrentPosition, false, unit);
                // A result of zero or less from the second call skips the target. This also keeps
                // the division below from dividing by zero.
                if (damageIfPlayerAttacks <= 0)
                {
                    continue;
                }
                float damageRatio = damageIfNPCAttacks / damageIfPlayerAttacks;
                // The first call passes the target and its position first; the second passes this
                // mech first. Example: 60 / 20 = 3 against a cap of 2 skips the target when a
                // weapon can fire.
                if (safeToSwing && damageRatio > unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeDamageRatioCap).FloatVal)
                {
                    continue;
                }
            }

            // The first target that passes the checks and can be engaged ends the scan with
            // Success.
            if (unit.CanEngageTarget(target))
            {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Succeeds if a mech with at least one working jump jet can make a death-from-above attack on any
/// enemy from its current position.
/// </summary>
class CanDFAHostileTargetsNode : LeafBehaviorNode
{
    public CanDFAHostileTargetsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        Mech myMech = unit as Mech;
        if (myMech == null || myMech.WorkingJumpjets == 0)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        for (var targetIdx = 0; targetIdx < unit.BehaviorTree.enemyUnits.Count; targetIdx++)
        {
            var target = unit.BehaviorTree.enemyUnits[targetIdx];

            if (unit.CanDFATargetFromPosition(target, unit.CurrentPosition))
            {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Builds a move order toward an enemy in tree.enemyUnits. The first pass wants a spot from which
/// some weapon can hit a detected enemy; the second pass sprints toward any actor enemy with no
/// firing check. The first enemy in list order that yields a path wins.
/// </summary>
class MoveTowardsHighestPriorityEnemyNode : LeafBehaviorNode
{
    public MoveTowardsHighestPriorityEnemyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Returns the shortest LongRange among weapons that can fire. When none can, it returns
    /// float.MaxValue with foundWeapon false, which callers must check before using the value.
    /// </summary>
    private float getMinWeaponRange(out bool foundWeapon)
    {
        float min = float.MaxValue;
        foundWeapon = false;
        for (int i = 0; i < unit.Weapons.Count; i++)
        {
            Weapon weapon = unit.Weapons[i];
            if (!weapon.CanFire)
            {
                continue;
            }
            min = Mathf.Min(min, weapon.LongRange);
            foundWeapon = true;
        }
        return min;
    }


    protected override BehaviorTreeResults Tick()
    {
        Vector3 myPos = unit.CurrentPosition;

        // This ends up as the largest MinRange over all weapons, including ones that cannot fire,
        // with a floor of 20. It sets how far short of the enemy the unit stops.
        float minWeaponRange = 20;
        foreach (var weapon in unit.Weapons)
        {
            float weaponMinRange = weapon.MinRange;
            minWeaponRange = Mathf.Max(minWeaponRange, weaponMinRange);
        }
        // Only enemies this unit can detect from its current position are considered in this pass;
        // the second pass drops that requirement.
        foreach (AbstractActor enemy in tree.enemyUnits.OfType<AbstractActor>())
        {
            if (!AIUtil.UnitHasDetectionToTargetFromCurrentPosition(unit, enemy))
            {
                continue;
            }
            LogAI("Considering moving towards " + enemy.Description.Name, "AI.BehaviorNodes");

            Vector3 enemyPos = enemy.CurrentPosition;
            Vector3 moveDir = enemyPos - myPos;
            var distance = moveDir.magnitude;
            // An enemy already closer than the standoff distance is skipped rather than being
            // backed away from.
            if (distance < minWeaponRange)
            {
                LogAI("trying to attack, but too close", "AI.BehaviorNodes");
                continue;
            }
            // The straight-line step stops minWeaponRange short of the enemy. Example: distance
            // 200 and standoff 90 gives a 110-unit step toward the enemy.
            float clampedMagnitude = distance - minWeaponRange;
            moveDir = Vector3.ClampMagnitude(moveDir, clampedMagnitude);

            Vector3 moveTo = myPos + moveDir;
            moveTo = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, moveTo);
            moveTo = AIUtil.MaybeClipMovementDestinationToStayWithinLanceSpread(unit, moveTo);

            // If clipping to the region and lance spread leaves the destination within one unit of
            // the current spot, there is nothing to move for, so the next enemy is tried.
            if ((moveTo - unit.CurrentPosition).magnitude < 1f)
            {
                continue;
            }

            LogAI("Found a path to my target", "AI.BehaviorNodes");

            // Each usable weapon is checked from the planned spot, facing the enemy. One hit is
            // enough to commit to this enemy.
            List<Weapon> canAttack = new List<Weapon>();
            for (var i = 0; i < unit.Weapons.Count; i++)
            {
                Weapon weapon = unit.Weapons[i];
                if (!weapon.CanFire)
                {
                    continue;
                }
                if (weapon.WillFireAtTargetFromPosition(enemy, moveTo, Quaternion.LookRotation(enemy.CurrentPosition - moveTo)))
                {
                    LogAI("Found a weapon that will shoot at my target", "AI.BehaviorNodes");
                    canAttack.Add(weapon);
                }
            }

            if (canAttack.Count > 0)
            {
                bool foundWeapon = false;
                // The shortest long range is passed to the long-range pathfinder as its final
                // argument. foundWeapon is not needed here, because canAttack being non-empty
                // means some weapon can fire.
                float sameRangeMeanLightPathCost = getMinWeaponRange(out foundWeapon);
                // Only 80% of the unit's movement budget is allowed here, while the fallback pass
                // below uses the full MaxCost.
                float maxCost = unit.Pathing.MaxCost * 0.8f;
                Vector3 lookAtPos = moveTo;
                List<Vector3> shortPath = DynamicLongRangePathfinder.GetPathToDestination(moveTo, maxCost, unit, false, sameRangeMeanLightPathCost);
                if (shortPath == null || shortPath.Count == 0)
                {
                    continue;
                }

                Vector3 destInFullPath = shortPath[shortPath.Count - 1];

                PathNodeGrid gridForMoveType = unit.Pathing.CurrentGrid;
                PathNode dest = unit.Pathing.UpdateAIPath(moveTo, lookAtPos, MoveType.Walking);
                // The returned node is the reachable node chosen along shortPath within maxCost.
                // It, not moveTo, becomes the actual destination.
                dest = AIUtil.GetPrunedClosestValidPathNode(unit, gridForMoveType, unit.Combat, maxCost, shortPath);
                if (dest == null)
                {
                    continue;
                }
                Vector3 moveLoc = dest.Position;
                Vector3 currentPos = unit.CurrentPosition;
                AIUtil.LogAI(string.Format("issuing order from [{0} {1} {2}] to [{3} {4} {5}] looking at [{6} {7} {8}]",
                    currentPos.x, currentPos.y, currentPos.z,
                    moveLoc.x, moveLoc.y, moveLoc.z,
                    lookAtPos.x, lookAtPos.y, lookAtPos.z), "AI.DecisionMaking");
                // lookAtPos equals moveTo, so this order faces the planned point rather than the
                // enemy, and it does not set IsSprinting.
                return new BehaviorTreeResults(BehaviorNodeState.Success)
                {
                    orderInfo = new MovementOrderInfo(moveLoc, lookAtPos),
                    debugOrderString = string.Format("{0} moving toward target: {1} dest: {2}", name, enemy.DisplayName, moveTo),
                };
            }
            else
            {
                LogAI("But cannot find firing solution to my target", "AI.BehaviorNodes");
            }

        }
        // Fallback pass: runs only when no enemy produced a firing-solution move. It considers
        // every actor enemy, detected or not, and sprints toward it.
        foreach (AbstractActor enemy in tree.enemyUnits.OfType<AbstractActor>())
        {
            bool foundWeapon = false;
            float sameRangeMeanLightPathCost = getMinWeaponRange(out foundWeapon);
            float longestMovement = unit.Pathing.MaxCost;
            // With no weapon that can fire, the pathfinder's last argument falls back to jump
            // distance for a mech with working jets, or to one hex width otherwise.
            if (!foundWeapon)
            {
                Mech myMech = unit as Mech;
                if (myMech != null && unit.WorkingJumpjets > 0)
                {
                    sameRangeMeanLightPathCost = myMech.JumpDistance;
                }
                else
                {
                    sameRangeMeanLightPathCost = unit.Combat.HexGrid.HexWidth;
                }
            }

            LogAI("Considering moving towards " + enemy.Description.Name, "AI.BehaviorNodes");
            Vector3 enemyPos = enemy.CurrentPosition;
            Vector3 moveDir = enemyPos - myPos;
            var distance = moveDir.magnitude;
            // The same standoff rule as the first pass. There is no one-unit check here, so a path
            // is attempted even if clipping barely moved the point.
            if (distance < minWeaponRange)
            {
                LogAI("trying to attack, but too close", "AI.BehaviorNodes");
                continue;
            }
            float clampedMagnitude = distance - minWeaponRange;
            moveDir = Vector3.ClampMagnitude(moveDir, clampedMagnitude);

            Vector3 moveTo = myPos + moveDir;
            moveTo = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, moveTo);
            moveTo = AIUtil.MaybeClipMovementDestinationToStayWithinLanceSpread(unit, moveTo);
            // This pass uses the full movement budget rather than 80%.
            List<Vector3> shortPath = DynamicLongRangePathfinder.GetPathToDestination(moveTo, longestMovement, unit, false, sameRangeMeanLightPathCost);
            if (shortPath == null || shortPath.Count == 0)
            {
                continue;
            }

            // The path is refreshed facing the enemy's position before the grid is read on the
            // next line.
            unit.Pathing.UpdateAIPath(moveTo, enemyPos, MoveType.Walking);
            PathNodeGrid gridForMoveType = unit.Pathing.CurrentGrid;
            var pathNode = AIUtil.GetPrunedClosestValidPathNode(unit, gridForMoveType, unit.Combat, longestMovement, shortPath);
            if (pathNode == null)
            {
                continue;
            }
            Vector3 moveLoc = pathNode.Position;
            Vector3 currentPos = unit.CurrentPosition;
            AIUtil.LogAI(string.Format("issuing order from [{0} {1} {2}] to [{3} {4} {5}]",
                    currentPos.x, currentPos.y, currentPos.z,
                    moveLoc.x, moveLoc.y, moveLoc.z), "AI.DecisionMaking");
            LogAI("Found a path to my target", "AI.BehaviorNodes");

            // The order faces the enemy position and sets IsSprinting, unlike the first-pass
            // order.
            return new BehaviorTreeResults(BehaviorNodeState.Success)
            {
                orderInfo = new MovementOrderInfo(moveLoc, enemyPos) { IsSprinting = true },
                debugOrderString = string.Format("{0} (no firing solution) moving toward target: {1} dest: {2}", name, enemy.DisplayName, moveLoc),

            };
        }

        LogAI("Can not find anywhere to move.", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);

    }
}

/// <summary>
/// Sprints toward where an enemy was last seen (buildings use their current position), or turns in
/// place to face it when it is already near.
/// </summary>
class MoveTowardsHighestPriorityEnemyLastSeenLocationNode : LeafBehaviorNode
{
    public MoveTowardsHighestPriorityEnemyLastSeenLocationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        for (var enemyIdx = 0; enemyIdx < tree.enemyUnits.Count; enemyIdx++)
        {
            ICombatant enemy = tree.enemyUnits[enemyIdx];
            LogAI("Considering moving towards " + enemy.Description.Name, "AI.BehaviorNodes");
            // The name is logged before the dead check, so dead enemies still appear in the log.
            if (enemy.IsDead)
            {
                continue;
            }

            Vector3 enemyPos;
            // Buildings do not move, so their real position is used; actor enemies need a
            // last-seen entry inside the map bounds, and any other combatant is skipped.
            if (enemy is Building)
            {
                enemyPos = enemy.CurrentPosition;
            }
            else
            {
                AbstractActor enemyActor = enemy as AbstractActor;
                if (enemyActor == null || !unit.team.VisibilityCache.previouslyDetectedEnemyLocations.ContainsKey(enemyActor))
                {
                    continue;
                }

                Vector3 enemyPreviousSeenPos = unit.team.VisibilityCache.previouslyDetectedEnemyLocations[enemyActor];
                if (!unit.Combat.MapMetaData.IsWithinBounds(enemyPreviousSeenPos))
                {
                    continue;
                }
                enemyPos = enemyPreviousSeenPos;
            }

            enemyPos = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, enemyPos);
            // Closer than RotateInPlaceThreshold, the order keeps the current position and only
            // faces the target, without sprinting.
            if ((enemyPos - unit.CurrentPosition).magnitude < unit.Combat.Constants.MoveConstants.RotateInPlaceThreshold)
            {
                BehaviorTreeResults retVal = new BehaviorTreeResults(BehaviorNodeState.Success)
                {
                    orderInfo = new MovementOrderInfo(unit.CurrentPosition, enemyPos) { IsSprinting = false },
                    debugOrderString = string.Format("{0} turning toward target: {1} dest: {2}", name, enemy.DisplayName, enemyPos),
                };
                return retVal;
            }

            unit.Pathing.UpdateAIPath(enemyPos, enemyPos, MoveType.Walking);
            Vector3 lookAtPos = enemyPos;
            float longestMovement = unit.Pathing.MaxCost;
            // Pathing uses the full MaxCost, with SpotterDistanceAbsolute as the final argument
            // instead of a weapon range.
            List<Vector3> shortPath = DynamicLongRangePathfinder.GetPathToDestination(enemyPos, longestMovement, unit, false, unit.SpotterDistanceAbsolute); 
            if (shortPath == null || shortPath.Count == 0)
            {
                continue;
            }
            PathNodeGrid gridForMoveType = unit.Pathing.CurrentGrid;
            PathNode pathDest = AIUtil.GetPrunedClosestValidPathNode(unit, gridForMoveType, unit.Combat, longestMovement, shortPath);
            if (pathDest == null)
            {
                continue;
            }
            Vector3 moveLoc = pathDest.Position;
            Vector3 currentPos = unit.CurrentPosition;
            LogAI(string.Format("issuing order from [{0} {1} {2}] to [{3} {4} {5}] looking at [{6} {7} {8}]",
                                currentPos.x, currentPos.y, currentPos.z,
                                moveLoc.x, moveLoc.y, moveLoc.z,
                                lookAtPos.x, lookAtPos.y, lookAtPos.z), "AI.BehaviorNodes");
            LogAI("Found a path to my target", "AI.BehaviorNodes");
            // The unit sprints to the reachable node and faces the target position, not the node
            // it moves to.
            var retVal2 = new BehaviorTreeResults(BehaviorNodeState.Success)
            {
                orderInfo = new MovementOrderInfo(moveLoc, lookAtPos) { IsSprinting = true },
                debugOrderString = string.Format("{0} (no firing solution) moving toward target: {1} dest: {2}", name, enemy.DisplayName, moveLoc),

            };
            return retVal2;

        }
        LogAI("Can not find anywhere to move.", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);

    }
}

/// <summary>
/// Resets the candidate list and the influence map evaluator for this unit. It has to run before
/// the generator nodes, which append to tree.movementCandidateLocations and never clear it.
/// </summary>
class ClearMoveCandidatesNode : LeafBehaviorNode
{
    public ClearMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        tree.movementCandidateLocations = new List<MoveDestination>();
        // Resets the workspace before initializing for the unit, so evaluation starts from an
        // empty state.
        tree.influenceMapEvaluator.ResetWorkspace();
        tree.influenceMapEvaluator.InitializeEvaluationForUnit(unit);
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Appends sampled walking nodes as Walking candidates, dropping any that lie outside the unit's
/// stay-inside region.
/// </summary>
class GenerateForwardMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateForwardMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        List<PathNode> nodes = unit.Pathing.getGrid(MoveType.Walking).GetSampledPathNodes();
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
        for (var nodeIdx = 0; nodeIdx < nodes.Count; nodeIdx++)
        {
            // A node is dropped only when its cell has an encounter-layer region list and that
            // list lacks the region GUID. Missing cells or lists keep the node. With no
            // stay-inside region, nothing is filtered.
            if (regionGUID != null)
            {
                MapTerrainDataCell mapTerrainCell = unit.Combat.MapMetaData.GetCellAt(nodes[nodeIdx].Position);
                if (mapTerrainCell != null)
                {
                    MapEncounterLayerDataCell mapEncounterCell = mapTerrainCell.MapEncounterLayerDataCell;
                    if (mapEncounterCell != null && mapEncounterCell.regionGuidList != null && !mapEncounterCell.regionGuidList.Contains(regionGUID))
                    {
                        continue;
                    }
                }
            }
            tree.movementCandidateLocations.Add(new MoveDestination(nodes[nodeIdx], MoveType.Walking));
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Appends sampled backward-movement nodes as Backward candidates, with the same region filter as
/// the forward generator.
/// </summary>
class GenerateReverseMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateReverseMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {

        List<PathNode> nodes = unit.Pathing.getGrid(MoveType.Backward).GetSampledPathNodes();
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
        for (var nodeIdx = 0; nodeIdx < nodes.Count; nodeIdx++)
        {
            // Nodes within one unit of the current position in 2D are skipped, since reversing to
            // where the unit already stands is covered by the stationary candidate.
            if (AIUtil.Get2DDistanceBetweenVector3s(nodes[nodeIdx].Position, unit.CurrentPosition) < 1)
            {
                continue;
            }
            if (regionGUID != null)
            {
                MapTerrainDataCell mapTerrainCell = unit.Combat.MapMetaData.GetCellAt(nodes[nodeIdx].Position);
                if (mapTerrainCell != null)
                {
                    MapEncounterLayerDataCell mapEncounterCell = mapTerrainCell.MapEncounterLayerDataCell;
                    if (mapEncounterCell != null && mapEncounterCell.regionGuidList != null && !mapEncounterCell.regionGuidList.Contains(regionGUID))
                    {
                        continue;
                    }
                }
            }
            tree.movementCandidateLocations.Add(new MoveDestination(nodes[nodeIdx], MoveType.Backward));
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Appends sampled jump nodes as Jumping candidates for a mech with working jump jets. Other units
/// get no candidates but the node still succeeds.
/// </summary>
class GenerateJumpMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateJumpMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        Mech myMech = unit as Mech;
        if (myMech != null && myMech.WorkingJumpjets > 0)
        {
            string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
            List<PathNode> nodes = unit.JumpPathing.GetSampledPathNodes();
            for (var nodeIdx = 0; nodeIdx < nodes.Count; nodeIdx++)
            {
                if (AIUtil.Get2DDistanceBetweenVector3s(nodes[nodeIdx].Position, unit.CurrentPosition) < 1)
                {
                    continue;
                }
                float jumpHeat = myMech.CalcJumpHeat((nodes[nodeIdx].Position - unit.CurrentPosition).magnitude);
                // Jump heat grows with straight-line distance. A landing whose jump heat plus
                // current heat exceeds the acceptable level is skipped; reaching exactly that
                // level is allowed.
                if (jumpHeat + myMech.CurrentHeat > AIUtil.GetAcceptableHeatLevelForMech(myMech))
                {
                    continue;
                }

                if (regionGUID != null)
                {
                    MapTerrainDataCell mapTerrainCell = unit.Combat.MapMetaData.GetCellAt(nodes[nodeIdx].Position);
                    if (mapTerrainCell != null)
                    {
                        MapEncounterLayerDataCell mapEncounterCell = mapTerrainCell.MapEncounterLayerDataCell;
                        if (mapEncounterCell != null && mapEncounterCell.regionGuidList != null && !mapEncounterCell.regionGuidList.Contains(regionGUID))
                        {
                            continue;
                        }
                    }
                }
                tree.movementCandidateLocations.Add(new MoveDestination(nodes[nodeIdx], MoveType.Jumping));

            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Appends a single MoveType.None candidate for staying where the unit is, so the evaluator can
/// compare holding position with moving.
/// </summary>
class GenerateStationaryMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateStationaryMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        PathNodeGrid movementGrid = unit.Pathing.getGrid(MoveType.Walking);
        Point currentPoint = movementGrid.Start;
        float angle = unit.CurrentRotation.eulerAngles.y;
        // The node uses the walking grid's start cell and the unit's real position, with its yaw
        // converted by FloatAngleTo8Angle to one of eight facings.
        PathNode node = new PathNode(null, currentPoint.X, currentPoint.Z, unit.CurrentPosition, PathingUtil.FloatAngleTo8Angle(angle), null, null, unit);
        MoveDestination movementDestinationEstimate = new MoveDestination(node, MoveType.None);
        tree.movementCandidateLocations.Add(movementDestinationEstimate);
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}


/// <summary>
/// Appends sprint candidates, using the walking grid when the unit cannot sprint, and skips hexes
/// already covered by a regular move unless Bool_SprintToRegularLocations is set.
/// </summary>
class GenerateSprintMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateSprintMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        MoveType MOVE_SPRINTY = unit.CanSprint ? MoveType.Sprinting : MoveType.Walking;
        List<PathNode> sprintNodes = unit.Pathing.getGrid(MOVE_SPRINTY).GetSampledPathNodes();
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
        bool sprintToRegularLocations = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Bool_SprintToRegularLocations).BoolVal;

        for (var nodeIdx = 0; nodeIdx < sprintNodes.Count; nodeIdx++)
        {
            PathNode node = sprintNodes[nodeIdx];
            // The hex check only sees candidates already in the list, so this node must run after
            // the walk, reverse and jump generators for the skip to apply.
            if (!sprintToRegularLocations && nodeHasRegularMove(node))
            {
                continue;
            }
            if (regionGUID != null)
            {
                MapTerrainDataCell mapTerrainCell = unit.Combat.MapMetaData.GetCellAt(sprintNodes[nodeIdx].Position);
                if (mapTerrainCell != null)
                {
                    MapEncounterLayerDataCell mapEncounterCell = mapTerrainCell.MapEncounterLayerDataCell;
                    if (mapEncounterCell != null && mapEncounterCell.regionGuidList != null && !mapEncounterCell.regionGuidList.Contains(regionGUID))
                    {
                        continue;
                    }
                }
            }
            tree.movementCandidateLocations.Add(new MoveDestination(sprintNodes[nodeIdx], MOVE_SPRINTY));
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }

    /// <summary>
    /// Rounds both positions to axial hex coordinates and compares them. Only Walking, Backward and
    /// Jumping candidates count; other candidates in the same hex do not block a sprint node.
    /// </summary>
    private bool nodeHasRegularMove(PathNode node)
    {
        Vector2 sprintHex = unit.Combat.HexGrid.HexAxialRound(unit.Combat.HexGrid.CartesianToHexAxial(node.Position));
        for (var i = 0; i < tree.movementCandidateLocations.Count; i++)
        {
            var regMove = tree.movementCandidateLocations[i];
            Vector2 regHex = unit.Combat.HexGrid.HexAxialRound(unit.Combat.HexGrid.CartesianToHexAxial(regMove.PathNode.Position));
            if (regHex == sprintHex)
            {
                if (regMove.MoveType == MoveType.Walking || regMove.MoveType == MoveType.Backward || regMove.MoveType == MoveType.Jumping)
                {
                    return true;
                }
            }
        }
        return false;
    }
}

/// <summary>
/// Appends melee-grid nodes as Melee candidates when DynamicLongRangePathfinder reports the
/// location safe. No region filter is applied here.
/// </summary>
class GenerateMeleeMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateMeleeMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        List<PathNode> meleeNodes = unit.Pathing.getGrid(MoveType.Melee).GetSampledPathNodes();
        for (int i = 0; i < meleeNodes.Count; i++)
        {
            if (DynamicLongRangePathfinder.IsLocationSafe(unit.Combat, meleeNodes[i].Position))
            {
                tree.movementCandidateLocations.Add(new MoveDestination(meleeNodes[i], MoveType.Melee));
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Appends Walking, Backward, Jumping and Sprinting candidates in one pass. Unlike the separate
/// generators, it applies no region filter, no near-position skip and no sprint deduplication, and
/// it reads the Sprinting grid whether or not the unit can sprint.
/// </summary>
class GenerateMoveCandidatesNode : LeafBehaviorNode
{
    public GenerateMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        MoveType[] allMoveTypes = { MoveType.Walking, MoveType.Backward, MoveType.Jumping, MoveType.Sprinting };
        for (var i = 0; i < allMoveTypes.Length; i++)
        {
            MoveType moveType = allMoveTypes[i];

            List<PathNode> nodes;
            if (moveType == MoveType.Jumping)
            {
                Mech myMech = unit as Mech;
                if (myMech == null || myMech.WorkingJumpjets == 0)
                {
                    continue;
                }
                nodes = new List<PathNode>();
                List<PathNode> jumpNodes = myMech.JumpPathing.GetSampledPathNodes();
                for (var nodeIdx = 0; nodeIdx < jumpNodes.Count; nodeIdx++)
                {
                    PathNode node = jumpNodes[nodeIdx];
                    float jumpHeat = myMech.CalcJumpHeat((node.Position - unit.CurrentPosition).magnitude);
                    // The same heat rule as GenerateJumpMoveCandidatesNode: a jump is kept only if
                    // jump heat plus current heat does not exceed the acceptable level.
                    if (jumpHeat + myMech.CurrentHeat > AIUtil.GetAcceptableHeatLevelForMech(myMech))
                    {
                        continue;
                    }
                    nodes.Add(node);
                }
            }
            else
            {
                nodes = unit.Pathing.getGrid(moveType).GetSampledPathNodes();
            }

            for (var nodeIdx = 0; nodeIdx < nodes.Count; nodeIdx++)
            {
                PathNode node = nodes[nodeIdx];
                // Null entries are skipped so that no MoveDestination is built around a missing
                // node.
                if (node != null)
                {
                    tree.movementCandidateLocations.Add(new MoveDestination(node, moveType));
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
