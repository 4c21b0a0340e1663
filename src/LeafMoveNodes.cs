/*
 * Leaf nodes for the unit AI behavior tree. Generator nodes add move candidates toward distant
 * hostiles or toward the living teammates' center. A filter and a sort prune and reorder those
 * candidates, an order node turns the top evaluated workspace entry into a move or brace order,
 * and a melee node builds an attack order. The remaining nodes are yes/no checks on weapons,
 * ranges, visibility, unit state and behavior variables. Each generator initializes the influence
 * map evaluator for the unit, then pushes its chosen PathNode into both
 * tree.movementCandidateLocations and the evaluator workspace together with a facing angle and
 * move type.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using UnityEngine;

/// <summary>
/// Base generator that tries every enemy in tree.enemyUnits and adds at most one candidate: the
/// reachable path node that ends closest to its enemy's clipped position. Subclasses only decide
/// whether pathing uses sprint or walk.
/// </summary>
abstract class GenerateMoveTowardDistantHostileCandidatesNode : LeafBehaviorNode {
    /// <summary>
    /// Read several times per enemy, for the pathing mode, the move budget, the pathfinder flag and
    /// the MoveType, so an override should return the same value throughout one tick.
    /// </summary>
    protected abstract bool IsSprinting();

    public GenerateMoveTowardDistantHostileCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

    }

    /// <summary>
    /// Returns the smallest LongRange among weapons that can currently fire, and sets foundWeapon
    /// to whether any was seen. With no fireable weapons it returns float.MaxValue and foundWeapon
    /// is false, which the caller must check. Example: fireable long ranges 300 and 450 give 300.
    /// </summary>
    float getMinWeaponRange(out bool foundWeapon) {
        float minWeaponRange = float.MaxValue;
        foundWeapon = false;
        for (int i = 0; i < unit.Weapons.Count; i++) {
            Weapon wpn = unit.Weapons[i];
            if (!wpn.CanFire) { continue; }
            minWeaponRange = Mathf.Min(minWeaponRange, wpn.LongRange);
            foundWeapon = true;
        }
        return minWeaponRange;
    }

    protected override BehaviorTreeResults Tick() {
        // Prepares the evaluator workspace for this unit before this tick pushes a path node and
        // angle into it.
        unit.BehaviorTree.influenceMapEvaluator.InitializeEvaluationForUnit(unit);

        LogAI(string.Format("in {0}, enemyUnitsCount: {1}", name, tree.enemyUnits.Count), "AI.BehaviorNodes");
        // Tracks the best candidate across all enemies. The "deviation" is the straight-line
        // distance from a destination node to that enemy's estimated position, so smaller means
        // the move ends nearer its enemy.
        float bestDeviationFromLeastMinWeaponRange = float.MaxValue;
        PathNode leastMinWeaponRangeDestNode = null;
        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            ICombatant enemy = tree.enemyUnits[i];
            Vector3 estimatedEnemyPos = enemy.CurrentPosition;
            // The target point is the enemy position pulled inside the unit's stay-inside region,
            // if the unit has one, so paths are planned only to reachable in-region goals.
            estimatedEnemyPos = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, estimatedEnemyPos);
            // If the enemy is too close, skip, because the game doesn't
            // let us request a path that ends within 1 hexwidth of the start.
            if ((estimatedEnemyPos - unit.CurrentPosition).magnitude < unit.Combat.HexGrid.HexWidth) { continue; }
            // The pathing mode has to be set on unit.Pathing before pathfinding and node pruning,
            // because both read the unit's current grid for that mode.
            if (this.IsSprinting()) {
                unit.Pathing.SetSprinting();
            } else {
                unit.Pathing.SetWalking();
            }
            // Move budget for this tick: the sprint distance when sprinting, otherwise the walk
            // distance. It limits both the long-range path request and the pruning of the returned
            // path.
            float moveTo = IsSprinting() ? unit.MaxSprintDistance : unit.MaxWalkDistance;
            bool foundWeapon = false;
            float searchDistance;
            float minWeaponRange = getMinWeaponRange(out foundWeapon);
            // With no fireable weapon, a fixed 24 is used as the search distance; otherwise it is
            // the shortest long range from getMinWeaponRange.
            if (!foundWeapon) {
                searchDistance = 24f;
            } else {
                searchDistance = minWeaponRange;
            }

            // A null or empty path means no route to this enemy's point, so the enemy is skipped
            // and the others are still tried.
            List<Vector3> path = DynamicLongRangePathfinder.GetPathToDestination(estimatedEnemyPos, moveTo, this.unit, this.IsSprinting(), searchDistance);
            if (path == null || path.Count == 0) { continue; }
            // Picks the valid path node reachable within moveTo that lies closest along the
            // returned path, or null if none qualifies.
            PathNode destNode = AIUtil.GetPrunedClosestValidPathNode(unit, unit.Pathing.CurrentGrid, unit.Combat, moveTo, path);
            if (destNode != null) {
                LogAI(string.Format("dest non-null {0}", destNode.Position), "AI.BehaviorNodes");
                LogAI(string.Format("generating order to {3} to target location: {0} destNode: {1} dist {2}", estimatedEnemyPos, destNode, (estimatedEnemyPos - unit.CurrentPosition).magnitude, IsSprinting() ? "sprint" : "walk"), "AI.BehaviorNodes");
                // Example: a node 40 units from enemy A beats an earlier node 90 units from enemy
                // B, so A's node replaces B's as the single candidate.
                float deviationFromMinWeapRange = (destNode.Position - estimatedEnemyPos).magnitude;
                if (deviationFromMinWeapRange < bestDeviationFromLeastMinWeaponRange) {
                    LogAI(string.Format("found destination with deviation {0}", deviationFromMinWeapRange), "AI.BehaviorNodes");
                    leastMinWeaponRangeDestNode = destNode;
                    bestDeviationFromLeastMinWeaponRange = deviationFromMinWeapRange;
                    PathNode cur = destNode;
                    // Walks the Parent chain from the destination back to the path start, logging
                    // each node's cost and depth for debugging.
                    for (; cur != null; cur = cur.Parent) {
                        LogAI(string.Format("node: pos {0} cost {1} depth {2}", cur.Position, cur.CostToThisNode, cur.DepthInPath), "AI.BehaviorNodes");
                    }
                }
            }
        }
        // Only one candidate is added, however many enemies produced paths. Its move type matches
        // the sprint/walk choice used for pathing.
        if (leastMinWeaponRangeDestNode != null) {
            MoveType moveType = IsSprinting() ? MoveType.Sprinting : MoveType.Walking;
            tree.movementCandidateLocations.Add(new MoveDestination(leastMinWeaponRangeDestNode, moveType));
            // The facing angle is the direction of travel, from the unit's current position toward
            // the destination.
            tree.influenceMapEvaluator.WorkspacePushPathNodeAngle(leastMinWeaponRangeDestNode, PathingUtil.GetAngle(leastMinWeaponRangeDestNode.Position - unit.CurrentPosition), moveType);
        }
        // Success depends on the whole shared candidate list, so candidates added earlier in the
        // tick by other generators can make this node succeed even when it added nothing.
        return new BehaviorTreeResults(tree.movementCandidateLocations.Count > 0 ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Sprinting variant. Because IsSprinting returns CanSprint, a unit that cannot sprint here walks
/// with walk distances instead of failing.
/// </summary>
class GenerateSprintMoveTowardDistantHostileCandidatesNode : GenerateMoveTowardDistantHostileCandidatesNode {

    public GenerateSprintMoveTowardDistantHostileCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override bool IsSprinting() {
        return this.unit.CanSprint;
    }

    
}

/// <summary>
/// Walking variant. IsSprinting is always false, so paths use MaxWalkDistance and MoveType.Walking.
/// </summary>
class GenerateNormalMoveTowardDistantHostileCandidatesNode : GenerateMoveTowardDistantHostileCandidatesNode {

    public GenerateNormalMoveTowardDistantHostileCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override bool IsSprinting() {
        return false;
    }

}

/// <summary>
/// Adds one candidate toward the average position of living teammates, sprinting when the unit can
/// sprint and walking otherwise.
/// </summary>
class GenerateSprintMoveTowardTeammatesCandidatesNode : LeafBehaviorNode {

    public GenerateSprintMoveTowardTeammatesCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

    }

    protected override BehaviorTreeResults Tick() {
        unit.BehaviorTree.influenceMapEvaluator.InitializeEvaluationForUnit(unit);

        // average the location of all alive teammates
        Vector3 avgPos = new Vector3();
        int numAlive = 0;
        // Sums positions of every non-dead unit on the team list; numAlive is the divisor for the
        // average below.
        for (int i = 0; i < this.unit.team.units.Count; i++) {
            AbstractActor teammate = this.unit.team.units[i];
            // skip dead teammates
            if (teammate.IsDead) { continue; }
            avgPos += teammate.CurrentPosition;
            numAlive += 1;
        }
        // Example: living teammates at (0,0,0) and (10,0,20) average to (5,0,10).
        Vector3 teammatesCenter = avgPos * 1f / numAlive;

        // The average is clipped into the unit's stay-inside region, if any, before it becomes the
        // path target.
        Vector3 estimatedTargetPos = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, teammatesCenter);
       
        MoveType moveType;
        // The pathing mode and the MoveType recorded with the candidate are chosen together, so
        // the candidate's move type matches how the path was computed.
        if (this.unit.CanSprint) {
            this.unit.Pathing.SetSprinting();
            moveType = MoveType.Sprinting;
        } else {
            this.unit.Pathing.SetWalking();
            moveType = MoveType.Walking;
        }
        // The larger of the sprint and walk distances is used both as the path budget and as the
        // prune limit, whichever mode was set.
        float searchDistance = Mathf.Max(this.unit.MaxSprintDistance, this.unit.MaxWalkDistance);
        // The personal space radius behavior variable is passed as the pathfinder's last argument,
        // the same slot that the hostile generators fill with a weapon range.
        float desiredDistance = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PersonalSpaceRadius).FloatVal;

        // Fails immediately when no path exists, without adding a candidate.
        List<Vector3> path = DynamicLongRangePathfinder.GetPathToDestination(estimatedTargetPos, searchDistance, this.unit, this.unit.CanSprint, desiredDistance);
        if (path == null || path.Count == 0) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        PathNode destNode = AIUtil.GetPrunedClosestValidPathNode(unit, unit.Pathing.CurrentGrid, unit.Combat, searchDistance, path);
        if (destNode != null) {
            // The facing here points from the destination toward the teammates' center, unlike the
            // hostile generators, which face along the direction of travel.
            float directionFacingAngle = PathingUtil.GetAngle(estimatedTargetPos - destNode.Position);
            tree.movementCandidateLocations.Add(new MoveDestination(destNode, moveType));
            tree.influenceMapEvaluator.WorkspacePushPathNodeAngle(destNode, directionFacingAngle, moveType);

            // Success means this node itself added a candidate, not merely that the shared list is
            // non-empty.
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Walking-only copy of the teammate generator: MaxWalkDistance for pathing and pruning, and
/// MoveType.Walking for the candidate.
/// </summary>
class GenerateNormalMoveTowardTeammatesCandidatesNode : LeafBehaviorNode {

    public GenerateNormalMoveTowardTeammatesCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

    }

    protected override BehaviorTreeResults Tick() {
        unit.BehaviorTree.influenceMapEvaluator.InitializeEvaluationForUnit(unit);

        // average the location of all alive teammates
        Vector3 avgPos = new Vector3();
        int numAlive = 0;
        for (int i = 0; i < this.unit.team.units.Count; i++) {
            AbstractActor teammate = this.unit.team.units[i];
            // skip dead teammates
            if (teammate.IsDead) { continue; }
            avgPos += teammate.CurrentPosition;
            numAlive += 1;
        }
        Vector3 teammatesCenter = avgPos * 1f / numAlive;

        Vector3 estimatedTargetPos = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, teammatesCenter);

        // Walking is forced here, even for units that could sprint.
        this.unit.Pathing.SetWalking();

        float searchDistance = this.unit.MaxWalkDistance;
        float desiredDistance = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PersonalSpaceRadius).FloatVal;

        // The false argument keeps the long-range pathfinder in walking mode, consistent with
        // SetWalking above.
        List<Vector3> path = DynamicLongRangePathfinder.GetPathToDestination(estimatedTargetPos, searchDistance, this.unit, false, desiredDistance);
        if (path == null || path.Count == 0) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        PathNode destNode = AIUtil.GetPrunedClosestValidPathNode(unit, unit.Pathing.CurrentGrid, unit.Combat, searchDistance, path);
        if (destNode != null) {
            // Faces from the destination toward the clipped teammates' center.
            float directionFacingAngle = PathingUtil.GetAngle(estimatedTargetPos - destNode.Position);
            tree.movementCandidateLocations.Add(new MoveDestination(destNode, MoveType.Walking));
            tree.influenceMapEvaluator.WorkspacePushPathNodeAngle(destNode, directionFacingAngle, MoveType.Walking);

            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Succeeds at the first enemy that this unit or its allies can see from the current position and
/// that is close enough to matter: engageable now, within walk distance, or within the max range of
/// any fireable weapon.
/// </summary>
class AreAnyHostilesInWeaponRangeNode : LeafBehaviorNode {

    public AreAnyHostilesInWeaponRangeNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        // Ally list passed to the visibility check, so sight shared by allies counts as well as
        // the unit's own.
        List<AbstractActor> allies = this.unit.Combat.GetAllAlliesOf(this.unit);
        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            ICombatant enemy = tree.enemyUnits[i];
            // The distance is measured from the unit's current position; the branches below do not
            // move the unit.
            float distToEnemy = (enemy.CurrentPosition - this.unit.CurrentPosition).magnitude;
            // Enemies without visibility from the current position are skipped, even when they are
            // very close.
            if (!AIUtil.UnitHasVisibilityToTargetFromPosition(unit, enemy, unit.CurrentPosition, allies)) {
                continue;
            }

            // The first test passes if the unit can engage the target or can DFA it from where it
            // stands.
            if (unit.CanEngageTarget(enemy) || unit.CanDFATargetFromPosition(enemy, unit.CurrentPosition)) {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            } else if (distToEnemy <= unit.MaxWalkDistance) {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            } else {
                // If we can shoot them after moving, count.
                for (int j = 0; j < unit.Weapons.Count; j++) {
                    Weapon wpn = unit.Weapons[j];
                    if (!wpn.CanFire) { continue; }
                    if (wpn.MaxRange >= distToEnemy) {
                        return new BehaviorTreeResults(BehaviorNodeState.Success);
                    }
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Succeeds when any living enemy that the team can see lies within the unit's best reach: the
/// longest fireable weapon range plus the larger of the sprint and walk distances.
/// </summary>
class AreAnyDetectedHostilesInWeaponRangePlusSprintDistanceNode : LeafBehaviorNode {

    public AreAnyDetectedHostilesInWeaponRangePlusSprintDistanceNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        // Example: sprint 200 and walk 120 give a movement reach of 200.
        float moveDist = Mathf.Max(this.unit.MaxSprintDistance, this.unit.MaxWalkDistance);
        // The range starts at MaxWalkDistance, so with no fireable weapons, or with only short
        // ones, the reach still counts at least that distance.
        float maxWeaponRange = this.unit.MaxWalkDistance;
        for (int i = 0; i < this.unit.Weapons.Count; i++) {
            Weapon wpn = this.unit.Weapons[i];
            if (!wpn.CanFire) { continue; }
            maxWeaponRange = Mathf.Max(wpn.MaxRange, maxWeaponRange);
        }

        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            ICombatant enemy = tree.enemyUnits[i];
            if (enemy.IsDead) { continue; }
            // Uses team visibility, not the unit's own, so an enemy is skipped only when the whole
            // team has VisibilityLevel.None to it.
            if (this.unit.team.VisibilityToTarget(enemy) == VisibilityLevel.None) { continue; }
            float distToEnemy = (enemy.CurrentPosition - this.unit.CurrentPosition).magnitude;
            // Example: best range 540 plus move 200 gives 740, so an enemy at 700 succeeds and one
            // at 740 does not, since the test is strict.
            if (distToEnemy < maxWeaponRange + moveDist) {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Succeeds when any living enemy is strictly closer than this unit's adjusted sensor range toward
/// that enemy.
/// </summary>
class AreAnyHostilesInDetectionRangeOfThisUnitNode : LeafBehaviorNode {

    public AreAnyHostilesInDetectionRangeOfThisUnitNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        for (int i = 0; i < this.tree.enemyUnits.Count; i++) {
            ICombatant curEnemy = tree.enemyUnits[i];
            if (curEnemy.IsDead) { continue; }
            float distToEnemy = (curEnemy.CurrentPosition - this.unit.CurrentPosition).magnitude;
            // The sensor range is computed per enemy, because the adjusted range depends on the
            // target passed in.
            float detectionRange = this.unit.Combat.LOS.GetAdjustedSensorRange(this.unit, curEnemy as AbstractActor);
            if (distToEnemy < detectionRange) {
                return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(true);
            }
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
    }
}

/// <summary>
/// Succeeds if at least one weapon can fire now; a unit with no weapons, or none able to fire,
/// fails.
/// </summary>
class HasRangedWeaponsNode : LeafBehaviorNode {

    public HasRangedWeaponsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        for (int i = 0; i < this.unit.Weapons.Count; i++) {
            Weapon wpn = this.unit.Weapons[i];
            if (wpn.CanFire) { return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(true); }
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
    }
}

/// <summary>
/// Checks every hex point within walk distance plus max weapon range of the unit, and succeeds at
/// the first point that some enemy can fire on. That means either an unblocked line of fire within
/// the enemy's longest direct range, or any position within the range of an indirect-capable
/// weapon.
/// </summary>
class DoAnyMovesYieldLOFToAnyHostileNode : LeafBehaviorNode {

    public DoAnyMovesYieldLOFToAnyHostileNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        float maxMoveDist = this.unit.MovementCaps.MaxWalkDistance;
        float maxWeaponRange = AIUtil.GetMaxWeaponRange(this.unit);
        // The search radius is one walk plus the unit's longest weapon range.
        float searchDist = maxMoveDist + maxWeaponRange;
        // number of hex rings to encompass desired range.. might slightly overestimate, which shouldn't be a problem
        int ringsToCheck = Mathf.CeilToInt(searchDist / this.unit.Combat.HexGrid.HexWidth);
        // Zero rings only happens when the search distance is zero or less, and then no point is
        // checked.
        if (ringsToCheck == 0) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        List<Vector3> allPointsToCheck = this.unit.Combat.HexGrid.GetGridPointsAroundPointWithinRadius(this.unit.CurrentPosition, ringsToCheck);

        // Three lists indexed in parallel with tree.enemyUnits: whether an enemy has an
        // indirect-capable fireable weapon, its longest direct-fire MaxRange (despite the name),
        // and its longest indirect MaxRange.
        List<bool> enemyHasExtendedRangeIndirectFire = new List<bool>();
        List<float> enemyMinWeaponRanges = new List<float>();
        List<float> enemyMaxIndirectRanges = new List<float>();
        // cache each enemy's max direct fire range and max indirect fire range
        for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++) {
            // Default entries are added before the null/dead skip, so every index stays aligned
            // with enemyUnits. A skipped enemy keeps range 0 and no indirect fire, and so can
            // never trigger success.
            enemyHasExtendedRangeIndirectFire.Add(false);
            enemyMinWeaponRanges.Add(0f);
            enemyMaxIndirectRanges.Add(0f);
            ICombatant enemy = unit.BehaviorTree.enemyUnits[i];
            AbstractActor enemyActor = enemy as AbstractActor;
            if (enemyActor == null || enemyActor.IsDead) { continue; }
            for (int j = 0; j < enemyActor.Weapons.Count; j++) {
                Weapon wpn = enemyActor.Weapons[j];
                if (!wpn.CanFire) continue;
                // Indirect-capable weapons feed only the indirect range and direct weapons only
                // the direct range, so a weapon never contributes to both.
                if (wpn.IndirectFireCapable) {
                    enemyHasExtendedRangeIndirectFire[i] = true;
                    enemyMaxIndirectRanges[i] = Mathf.Max(enemyMaxIndirectRanges[i], wpn.MaxRange);
                } else {
                    enemyMinWeaponRanges[i] = Mathf.Max(enemyMinWeaponRanges[i], wpn.MaxRange);
                }
            }
        }
        // Check each hex position for whether any enemy has LOF to it
        for (int i = 0; i < allPointsToCheck.Count; i++) {
            Vector3 hexPoint = allPointsToCheck[i];
            for (int j = 0; j < unit.BehaviorTree.enemyUnits.Count; j++) {
                ICombatant curEnemy = unit.BehaviorTree.enemyUnits[j];
                Vector3 losPosSrc = Vector3.zero;
                // Queries the cached line of fire between this unit placed at the hex point and
                // the enemy at its current position, oriented from the enemy toward the point.
                LineOfFireLevel lofLev = unit.Combat.LOFCache.GetLineOfFire(unit, hexPoint, curEnemy, curEnemy.CurrentPosition, Quaternion.LookRotation(hexPoint - curEnemy.CurrentPosition), out losPosSrc);
                float enemyDist = (hexPoint - curEnemy.CurrentPosition).magnitude;
                // Direct fire needs both a non-blocked line and a distance under the direct range.
                // Indirect fire ignores the line of fire and needs only the distance under the
                // indirect range.
                if ((lofLev != LineOfFireLevel.LOFBlocked && enemyDist < enemyMinWeaponRanges[j]) ||
                    (enemyHasExtendedRangeIndirectFire[j] && enemyDist < enemyMaxIndirectRanges[j])) {
                    return new BehaviorTreeResults(BehaviorNodeState.Success);
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Reorders the shared move candidates so those farthest from the enemies' centroid come first.
/// </summary>
class SortMoveCandidatesByDecreasingDistanceToHostilesNode : LeafBehaviorNode {

    /// <summary>
    /// Centroid of enemy positions, set in Tick and read by the comparator, so it must be computed
    /// before Sort is called.
    /// </summary>
    Vector3 center;

    public SortMoveCandidatesByDecreasingDistanceToHostilesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

    }

    /// <summary>
    /// Comparator for List.Sort: a negative result puts a first, so the candidate farther from the
    /// center sorts earlier.
    /// </summary>
    int sortByEnemyProximity(MoveDestination a, MoveDestination b) {
        Vector3 posA = a.PathNode.Position;
        Vector3 posB = b.PathNode.Position;

        // Squared distances are compared, which avoids square roots and gives the same order.
        float distA = (posA - center).sqrMagnitude;
        float distB = (posB - center).sqrMagnitude;
        // we care about furthest away first
        float deltaDist = distB - distA;
        if (deltaDist < 0) {
            return -1;
        } else if (deltaDist > 0) {
            return 1;
        }
        return 0;
    }

    protected override BehaviorTreeResults Tick() {
        // Reset each tick so the centroid is not carried over from the previous tick.
        center = Vector3.zero;
        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            center += tree.enemyUnits[i].CurrentPosition;
        }
        center /= tree.enemyUnits.Count;
        // List.Sort with this comparator is not stable, so candidates at equal distance may come
        // out in any order.
        tree.movementCandidateLocations.Sort(this.sortByEnemyProximity);
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Keeps only the move candidates seen by the fewest enemies, removing every candidate whose
/// line-of-sight count is above the minimum.
/// </summary>
class FilterMoveCandidatesByLowestLOSToHostilesNode : LeafBehaviorNode {

    public FilterMoveCandidatesByLowestLOSToHostilesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    /// <summary>
    /// Counts enemies with line of sight to loc, raising both ends by the enemy actor's
    /// HighestLOSPosition offset. Non-actor enemies use no offset.
    /// </summary>
    int countLOSToLoc(Vector3 loc) {
        int numWithLOS = 0;
        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            ICombatant enemy = tree.enemyUnits[i];
            AbstractActor enemyActor = enemy as AbstractActor;
            // The allowed sight distance is 1.5 times the actual enemy-to-location distance.
            float dist = (enemy.CurrentPosition - loc).magnitude * 1.5f;
            Vector3 posOffset = Vector3.zero;
            if (enemyActor != null) {
                posOffset = enemyActor.HighestLOSPosition;
            }
            // The same offset is added to the target location as to the enemy's eye point, so the
            // check runs from the enemy's height to the same height above the candidate.
            if (enemy.Combat.LOS.HasLineOfSight(enemy.CurrentPosition + posOffset, loc + posOffset, dist, string.Empty)) {
                numWithLOS++;
            }
        }
        return numWithLOS;
    }

    /// <summary>
    /// With no candidates there is nothing to filter, so the node fails. Otherwise it always
    /// succeeds, because at least one candidate has the minimum count.
    /// </summary>
    protected override BehaviorTreeResults Tick() {
        if (this.tree.movementCandidateLocations.Count == 0) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        // Counts are computed for every candidate before any removal, so losCounts indices match
        // the list as it was at the start.
        int[] losCounts = new int[tree.movementCandidateLocations.Count];
        for (int i = 0; i < this.tree.movementCandidateLocations.Count; i++) {
            Vector3 loc = this.tree.movementCandidateLocations[i].PathNode.Position;
            losCounts[i] = countLOSToLoc(loc);
        }

        // Finds the minimum count. Example: counts [2,0,1,0] give a minimum of 0.
        int bestLOSCount = losCounts[0];
        for (int i = 1; i < this.tree.movementCandidateLocations.Count; i++) {
            if (losCounts[i] < bestLOSCount) {
                bestLOSCount = losCounts[i];
            }
        }
        // Removes from the end backward so each RemoveAt does not shift indices still to be
        // checked. For [2,0,1,0], indices 2 and 0 are removed and the two zero-count candidates
        // remain.
        for (int i = this.tree.movementCandidateLocations.Count - 1; i >= 0;  i--) {
            if (losCounts[i] > bestLOSCount) {
                this.tree.movementCandidateLocations.RemoveAt(i);
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Turns the first evaluated workspace entry into this tick's order: a brace when its best move
/// type is None, otherwise a movement order with flags set from the move type. It also adjusts the
/// sprint hysteresis level when enabled.
/// </summary>
class MoveTowardsHighestPriorityMoveCandidateNode : LeafBehaviorNode {
    /// <summary>
    /// Whether this node may change the behavior tree's sprint hysteresis level. It can be switched
    /// off during Tick and, being a field, stays off for later ticks of this node instance.
    /// </summary>
    bool useSprintJuice;
    public MoveTowardsHighestPriorityMoveCandidateNode(string name, BehaviorTree tree, AbstractActor unit, bool useSprintJuice) : base(name, tree, unit) {
        this.useSprintJuice = useSprintJuice;
    }

    protected override BehaviorTreeResults Tick() {
        // No workspace entries means no candidates were evaluated, so no order is produced.
        if (tree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count == 0) {
            LogAI("No evaluated move candidates", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        // Entry 0 is taken as the highest-priority candidate; its best move type and facing angle
        // drive the order.
        WorkspaceEvaluationEntry moveCandidateData = tree.influenceMapEvaluator.WorkspaceEvaluationEntries[0];
        MoveType moveVerb = moveCandidateData.GetBestMoveType();
        Vector3 destination = moveCandidateData.Position;
        // Region clipping is applied only when the stay-inside region behavior variable exists and
        // is non-empty.
        BehaviorVariableValue region = tree.GetBehaviorVariableValue(BehaviorVariableName.String_StayInsideRegionGUID);
        if (region != null && region.StringVal.Length != 0) {
            destination = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, destination);
        }
        
        float directionFacingAngle = moveCandidateData.Angle;
        // Rotating Vector3.forward about the Y axis by the entry's angle gives the facing
        // direction. Example: 90 degrees gives (1,0,0).
        Quaternion directionFacingAngleRot = Quaternion.Euler(0f, directionFacingAngle, 0f);
        Vector3 directionFacing = directionFacingAngleRot * Vector3.forward;
        BehaviorTreeResults orderResult = new BehaviorTreeResults(BehaviorNodeState.Success);                 
        // The look target is a point one unit past the destination along the facing direction, so
        // the unit ends its move facing that way.
        Vector3 lookDir = destination + directionFacing;
        OrderInfo orderInfo;
        // MoveType.None becomes a brace order in place of a movement order.
        if (moveVerb == MoveType.None) {
            orderInfo = new OrderInfo(OrderType.Brace);
        } else {
            MovementOrderInfo movOrder = new MovementOrderInfo(destination, lookDir);
            orderInfo = movOrder;
            // At most one of these flags is true, since each compares against a different move
            // type; Walking leaves all four false.
            movOrder.IsReverse = moveVerb == MoveType.Backward;
            movOrder.IsJumping = moveVerb == MoveType.Jumping;
            movOrder.IsSprinting = moveVerb == MoveType.Sprinting;
            movOrder.IsMelee = moveVerb == MoveType.Melee;
        }

        orderResult.orderInfo = orderInfo;

        string moveVerbString = "undefined movement";
        // Marks whether the chosen move type counts as not committing to a sprint. Sprinting and
        // unknown move types leave it false.
        bool canInterruptSprint = false;
        switch (moveVerb) {
            case MoveType.None:
                moveVerbString = "bracing";
                canInterruptSprint = true;
                break;
            case MoveType.Walking:
                moveVerbString = "walking";
                canInterruptSprint = true;
                break;
            case MoveType.Backward:
                moveVerbString = "reversing";
                canInterruptSprint = true;
                break;
            case MoveType.Sprinting:
                moveVerbString = "sprinting";
                canInterruptSprint = false;
                break;
            case MoveType.Jumping:
                moveVerbString = "jumping";
                canInterruptSprint = true;
                break;
            case MoveType.Melee:
                moveVerbString = "engaging";
                canInterruptSprint = true;
                break;
            default:
                moveVerbString = "moving in an unknown way";
                break;
        }

        // Don't use sprint juice if we are injecting agro markers.  If this fails, then no agro marker sprint.
        if (tree.HasProximityTaggedTargets() && tree.IsOutsideProximityTargetDistance()) {
            this.useSprintJuice = false;
        }

        // A non-sprint choice raises the hysteresis level and a sprint (or unknown type) lowers
        // it. Nothing changes when useSprintJuice is off.
        if (this.useSprintJuice) {
            if (canInterruptSprint) {
                this.unit.BehaviorTree.IncreaseSprintHysteresisLevel();

            } else {
                this.unit.BehaviorTree.DecreaseSprintHysteresisLevel();

            }
        }
        float distToEvalPointMag = (moveCandidateData.Position - unit.CurrentPosition).magnitude;
        // The debug text and logs use the entry's unclipped position, which can differ from the
        // ordered destination when region clipping moved it.
        orderResult.debugOrderString = string.Format("{0} {1} toward dest: {2} from {3} dist {4}", name, moveVerbString, moveCandidateData.Position.ToString(), unit.CurrentPosition.ToString(), distToEvalPointMag);
        LogAI("movement order: " + orderResult.debugOrderString, "AI.BehaviorNodes");
        LogAI("move verb " + moveVerbString, "AI.BehaviorNodes");
        LogAI("distance: " + (unit.CurrentPosition - moveCandidateData.Position).magnitude, "AI.BehaviorNodes");

        return orderResult;
    }
}

/// <summary>
/// Issues a melee attack order against the first enemy in tree.enemyUnits that is also a valid
/// melee target for this mech. Non-mechs, or a tree with no enemies, fail.
/// </summary>
class MeleeWithHighestPriorityEnemyNode : LeafBehaviorNode {

    public MeleeWithHighestPriorityEnemyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    /// <summary>
    /// Builds the target list from all misc combatants plus every living actor the mech can engage.
    /// The misc combatants are added without an engage check.
    /// </summary>
    private List<ICombatant> getAllMeleeTargetsForMech(Mech mech) {
        List<ICombatant> enemies = mech.Combat.GetAllMiscCombatants();
        List<AbstractActor> teammates = mech.Combat.AllActors;
        for (int i = 0; i < teammates.Count; i++) {
            var actor = teammates[i];
            if (actor.IsDead) { continue; }
            if (!mech.CanEngageTarget(actor)) { continue; }
            enemies.Add(actor);
        }
        return enemies;
    }

    protected override BehaviorTreeResults Tick() {
        Mech mech = unit as Mech;
        if (mech == null || tree.enemyUnits.Count == 0) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        List<ICombatant> meleeTargets = getAllMeleeTargetsForMech(mech);
        // Enemies are tried in tree order, and the first one found in meleeTargets gets the order;
        // later enemies are never considered.
        for (int i = 0; i < tree.enemyUnits.Count; i++) {
            ICombatant attackTargetHack = tree.enemyUnits[i];
            if (!meleeTargets.Contains(attackTargetHack)) { continue; }
            BehaviorTreeResults orderResult = new BehaviorTreeResults(BehaviorNodeState.Success);
            AttackOrderInfo attackSequence = new AttackOrderInfo(attackTargetHack);
            orderResult.orderInfo = attackSequence;
            // Every anti-personnel weapon joins the attack, followed by the mech's melee weapon.
            foreach (Weapon wpn in mech.Weapons) {
                if (wpn.Category == WeaponCategory.AntiPersonnel) {
                    attackSequence.AddWeapon(wpn);
                }
            }
            attackSequence.AddWeapon(mech.MeleeWeapon);
            orderResult.debugOrderString = name + " melee attack at: " + attackTargetHack.DisplayName;
            return orderResult;
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Always succeeds with a brace order, whatever the unit's state.
/// </summary>
class BraceNode : LeafBehaviorNode {

    public BraceNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        BehaviorTreeResults res = new BehaviorTreeResults(BehaviorNodeState.Success) {
            orderInfo = new OrderInfo(OrderType.Brace)
        };
        return res;
    }
}

/// <summary>
/// Always fails; it carries no order.
/// </summary>
class FailNode : LeafBehaviorNode {
    
    public FailNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

/// <summary>
/// Always succeeds; it carries no order.
/// </summary>
class SucceedNode : LeafBehaviorNode
{

    public SucceedNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Succeeds only for operational non-turret units that have not moved this round.
/// </summary>
class IsMovementAvailableForUnitNode : LeafBehaviorNode {

    public IsMovementAvailableForUnitNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        // Turrets cannot move, so they fail before the state checks.
        Turret turret = unit as Turret;
        if (turret != null) { return new BehaviorTreeResults(BehaviorNodeState.Failure); }
        if (unit.IsOperational && !unit.HasMovedThisRound) {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        } else {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
    }
}

/// <summary>
/// Succeeds when the unit is operational and has not fired this round.
/// </summary>
class IsAttackAvailableForUnitNode : LeafBehaviorNode {

    public IsAttackAvailableForUnitNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        if (unit.IsOperational && !unit.HasFiredThisRound) {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        } else {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
    }
}

/// <summary>
/// Checks only that the unit is operational; unlike the other availability nodes, it does not check
/// whether the unit has already acted this round.
/// </summary>
class IsMeleeAvailableForUnitNode : LeafBehaviorNode {

    public IsMeleeAvailableForUnitNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        if (unit.IsOperational) {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        } else {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

    }
}


/// <summary>
/// Succeeds when the unit can sprint and is not unsteady.
/// </summary>
class IsSprintAvailableForUnitNode : LeafBehaviorNode {

    public IsSprintAvailableForUnitNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        // Non-mech units have no unsteady state here and are treated as steady.
        bool isUnsteady = false;
        Mech mech = unit as Mech;
        if (mech != null) {
            isUnsteady = mech.IsUnsteady;
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.unit.CanSprint && !isUnsteady);
    }
}

/// <summary>
/// Succeeds with probability equal to the behavior variable's float value, read as a percentage.
/// </summary>
class RandomPercentageLessThanBVNode : LeafBehaviorNode {
    BehaviorVariableName bvName;

    public RandomPercentageLessThanBVNode(string name, BehaviorTree tree, AbstractActor unit, BehaviorVariableName bvName) : base(name, tree, unit) {
        this.bvName = bvName;
    }

    protected override BehaviorTreeResults Tick() {
        BehaviorVariableValue bv = tree.GetBehaviorVariableValue(bvName);
        // A missing behavior variable fails rather than defaulting to any value.
        if (bv == null) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        float rand = -1;
        bool haveRand = false;
        while (!haveRand) {
            // UnityEngine.Random.Range with floats may return the max value, so reroll until the result is below 100
            rand = UnityEngine.Random.Range(0f, 100f); // [0..100]
            // Rerolling exactly 100 keeps the roll in [0, 100), so a value of 100 always succeeds
            // and 0 never does. Example: a value of 30 succeeds for rolls below 30, about 30
            // percent of the time.
            haveRand = rand == 100f ? false : true;
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(rand < bv.FloatVal);
    }
}

/// <summary>
/// Succeeds when the named behavior variable exists and its BoolVal is true.
/// </summary>
class IsBVTrueNode : LeafBehaviorNode {
    BehaviorVariableName bvName;

    public IsBVTrueNode(string name, BehaviorTree tree, AbstractActor unit, BehaviorVariableName bvName) : base(name, tree, unit) {
        this.bvName = bvName;
    }

    protected override BehaviorTreeResults Tick() {
        BehaviorVariableValue bv = tree.GetBehaviorVariableValue(bvName);
        if (bv == null) {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        // A present variable maps directly to success or failure through its boolean value.
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(bv.BoolVal);
    }
}

/// <summary>
/// Succeeds only for a mech that is prone.
/// </summary>
class IsProneNode : LeafBehaviorNode {

    public IsProneNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
    }

    protected override BehaviorTreeResults Tick() {
        LogAI("IsProne running", "AI.BehaviorNodes");
        Mech mech = unit as Mech;
        // Non-mech units are treated as never prone and fail.
        if (mech == null) {
            LogAI("unit is not a mech, cannot be prone. Failing.", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(mech.IsProne);
    }
}
