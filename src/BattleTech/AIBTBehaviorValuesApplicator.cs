/*
 * Defines influence-map position factors that score a candidate position for a moving AI unit.
 * Each concrete factor also names the behavior variables that hold its regular and sprint move
 * weights. Factors that need per-phase data compute it in InitEvaluationForPhaseForUnit and keep
 * it in fields, and EvaluateInfluenceMapFactorAtPosition then reads those fields for every
 * candidate, so Init must run for the moving unit before any evaluation. Two factors measure how
 * widely units spread in bearing around a point: they sort by Atan2 angle and find the smallest
 * arc that holds them all. The others score by distance to a team or lance centroid, by terrain
 * mask, by enemy lines of fire, or by distance to a lancemate returned by
 * AIUtil.GetExposedAloneLancemate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    // PreferSurroundingHostileUnitsFactor
    // awards positions where my lance units are nearly
    // evenly spaced in a circle around hostile units
    public class PreferSurroundingHostileUnitsFactor : InfluenceMapPositionFactor
    {
        public override string Name { get { return "prefer surrounding hostile units"; } }

        /// <summary>
        /// Orders positions by their Atan2 bearing around centerPos, ascending. The bearing is
        /// recomputed on every comparison rather than cached.
        /// </summary>
        private class AngleSortHelper : IComparer<Vector3>
        {
            Vector3 centerPos;

            public AngleSortHelper(Vector3 centerPos)
            {
                this.centerPos = centerPos;
            }

            float getActorAngle(Vector3 actorPos)
            {
                return GetActorAngle(centerPos, actorPos);
            }

            public int Compare(Vector3 v1, Vector3 v2)
            {
                return Comparer<float>.Default.Compare(getActorAngle(v1), getActorAngle(v2));
            }
        }

        /// <summary>
        /// Collects living actors from the whole combat whose lance field equals the given lance,
        /// in AllActors order. The moving unit is included when it is alive and in that lance.
        /// </summary>
        List<AbstractActor> getUnitsFromLance(CombatGameState combat, Lance lance)
        {
            List<AbstractActor> units = new List<AbstractActor>();
            for (int i = 0; i < combat.AllActors.Count; i++)
            {
                AbstractActor actor = combat.AllActors[i];
                if (actor.IsDead)
                    continue;
                if (actor.lance == lance)
                {
                    units.Add(actor);
                }
            }
            return units;
        }

        /// <summary>
        /// Bearing of surroundPos seen from centerPos in the horizontal XZ plane, in radians from
        /// -π to π, with height ignored. A point due +x gives 0 and a point due +z gives π/2.
        /// </summary>
        private static float GetActorAngle(Vector3 centerPos, Vector3 surroundPos)
        {
            Vector3 dif = surroundPos - centerPos;
            return Mathf.Atan2(dif.z, dif.x);
        }


        /// <summary>
        /// Returns the size, in degrees, of the smallest arc around targetUnit that contains every
        /// listed unit, with movingActor counted at candidatePosition instead of where it stands. A
        /// larger value means the units are spread more widely around the target.
        /// </summary>
        float calculateSurround(AbstractActor targetUnit, Vector3 candidatePosition, AbstractActor movingActor, List<AbstractActor> unitList)
        {
            AngleSortHelper sortHelper = new AngleSortHelper(targetUnit.CurrentPosition);

            List<Vector3> positionList = new List<Vector3>();
            for (int i = 0; i < unitList.Count; i++)
            {
                AbstractActor actor = unitList[i];
                Vector3 position = actor.CurrentPosition;
                if (movingActor == actor)
                {
                    position = candidatePosition;
                }
                positionList.Add(position);
            }
            // The sort must come before the angle list is built, because the gap loop below relies
            // on angleDegList being ascending.
            positionList.Sort(sortHelper);

            List<float> angleDegList = new List<float>();
            for (int i = 0; i < unitList.Count; i++)
            {
                angleDegList.Add(GetActorAngle(targetUnit.CurrentPosition, positionList[i]) * Mathf.Rad2Deg);
            }

            // Despite its name, this keeps the minimum over the loop. With ascending angles, i=0
            // pairs the last angle with the first and gives last minus first, while every other i
            // gives 360 minus the gap to its predecessor. Example with units at -90, 0 and 90: i=0
            // gives 180, and i=1 and i=2 each give 270, so 180 is returned because the units fill
            // half a circle.
            float maxGapAngle = float.MaxValue;
            for (int i = 0; i < unitList.Count; i++)
            {
                // Wraps to the last index when i is 0. With a single unit, prev_i equals i and the
                // result is 0.
                int prev_i = (i + unitList.Count - 1) % unitList.Count;
                float cur_angleDeg = angleDegList[i];
                float prev_angleDeg = angleDegList[prev_i];
                float gapAngle = prev_angleDeg - cur_angleDeg;
                // In ascending order a predecessor has the smaller angle, so every i above 0 gets
                // a full turn added. Equal angles give 0 and stay 0.
                if (gapAngle < 0)
                    {
                        gapAngle += 360;
                    }
                if (gapAngle < maxGapAngle)
                {
                    maxGapAngle = gapAngle;
                }
            }

            return maxGapAngle;
        }

        /// <summary>
        /// Sums, over every living actor that the hostility matrix marks as an enemy of the unit's
        /// team, the arc the lance would cover around that enemy with the unit moved to position.
        /// Two enemies covered by 180 and 270 degrees give 450. A lance of fewer than two living
        /// units scores 0.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(AbstractActor unit, Vector3 position, float angle, MoveType moveType_unused, PathNode pathNode_unused)
        {
            List<AbstractActor> myUnitList = getUnitsFromLance(unit.Combat, unit.lance);
            if (myUnitList.Count < 2)
                return 0;

            float sum = 0;
            for (int i = 0; i < unit.Combat.AllActors.Count; i++)
            {
                AbstractActor hostileUnit = unit.Combat.AllActors[i];
                if (!hostileUnit.IsDead
                    && unit.Combat.HostilityMatrix.IsEnemy(unit.TeamId, hostileUnit.TeamId))
                {
                    sum += calculateSurround(hostileUnit, position, unit, myUnitList);
                }
            }
            return sum;
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_PreferSurroundingHostileUnitsFactorWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintPreferSurroundingHostileUnitsFactorWeight;
        }

    }


    // PreferNotSurroundedByHostileUnitsFactor
    // awards positions where hostile units are not
    // evenly spaced in a circle around the position
    public class PreferNotSurroundedByHostileUnitsFactor : InfluenceMapPositionFactor
    {
        public override string Name { get { return "prefer not being surrounded by hostile units"; } }

        /// <summary>
        /// Orders actors by the bearing of their current position around centerPosition, recomputed
        /// on each comparison.
        /// </summary>
        private class AngleSortHelper : IComparer<AbstractActor>
        {
            Vector3 centerPosition;

            public AngleSortHelper(Vector3 centerPosition)
            {
                this.centerPosition = centerPosition;
            }

            float getActorAngle(AbstractActor actor)
            {
                return GetSurroundAngle(centerPosition, actor);
            }

            public int Compare(AbstractActor a1, AbstractActor a2)
            {
                return Comparer<float>.Default.Compare(getActorAngle(a1), getActorAngle(a2));
            }
        }

        /// <summary>
        /// Living actors from the whole combat whose team the hostility matrix marks as an enemy of
        /// the unit's team. The list is built fresh, so calculateSurround may reorder it.
        /// </summary>
        List<AbstractActor> getHostileUnits(CombatGameState combat, AbstractActor unit)
        {
            List<AbstractActor> units = new List<AbstractActor>();
            for (int i = 0; i < combat.AllActors.Count; i++)
            {
                AbstractActor actor = combat.AllActors[i];
                if (actor.IsDead)
                    continue;
                if (combat.HostilityMatrix.IsEnemy(unit.TeamId, actor.TeamId))
                {
                    units.Add(actor);
                }
            }
            return units;
        }

        /// <summary>
        /// Bearing, in radians in the XZ plane, of the actor's current position as seen from
        /// position.
        /// </summary>
        private static float GetSurroundAngle(Vector3 position, AbstractActor actor)
        {
            Vector3 dif = actor.CurrentPosition - position;
            return Mathf.Atan2(dif.z, dif.x);
        }

        /// <summary>
        /// Same smallest-containing-arc measure as the surrounding factor, taken around the
        /// candidate position over the hostile units. It sorts the given list in place. Hostiles at
        /// bearings -120, 0 and 120 give 240, while hostiles at 0 and 90 give 90.
        /// </summary>
        float calculateSurround(Vector3 surroundPosition, List<AbstractActor> unitList)
        {
            AngleSortHelper sortHelper = new AngleSortHelper(surroundPosition);
            unitList.Sort(sortHelper);

            List<float> angleDegList = new List<float>();
            for (int i = 0; i < unitList.Count; i++)
            {
                angleDegList.Add(GetSurroundAngle(surroundPosition, unitList[i]) * Mathf.Rad2Deg);
            }

            float maxGapAngle = float.MaxValue;
            for (int i = 0; i < unitList.Count; i++)
            {
                int prev_i = (i + unitList.Count - 1) % unitList.Count;
                float cur_angleDeg = angleDegList[i];
                float prev_angleDeg = angleDegList[prev_i];
                float gapAngle = prev_angleDeg - cur_angleDeg;
                if (gapAngle < 0)
                {
                    gapAngle += 360;
                }
                if (gapAngle < maxGapAngle)
                {
                    maxGapAngle = gapAngle;
                }
            }

            return maxGapAngle;
        }

        /// <summary>
        /// The arc is raised to at least 180 and then inverted. Every arc up to 180 degrees
        /// therefore gives 1/180, and wider arcs give less, e.g. 270 gives 1/270. Results stay
        /// above 1/360 and at most 1/180, and fewer than two living hostiles give 0.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(AbstractActor unit, Vector3 position, float angle, MoveType moveType_unused, PathNode pathNode_unused)
        {
            List<AbstractActor> hostileList = getHostileUnits(unit.Combat, unit);
            if (hostileList.Count < 2)
                return 0;

            float maxGapAngle = calculateSurround(position, hostileList);

            // use max as a threshold, don't go further
            maxGapAngle = Mathf.Max(maxGapAngle, 180);

            return 1 / maxGapAngle;
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_PreferNotSurroundedByHostileUnitsFactorWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintPreferNotSurroundedByHostileUnitsFactorWeight;
        }
    }


    // PreferEqualizeQuantityOverTeam
    // a base class to distribute units to be able to meet
    // PreferEqualizeEngagementOverTeamFactor and PreferEqualizeExposureCountPositionalFactor
    // type constructs
    public abstract class PreferEqualizeQuantityOverTeamFactor : InfluenceMapPositionFactor
    {
        /// <summary>
        /// Living team units, collected at Init, for which the subclass value is computed.
        /// </summary>
        protected List<AbstractActor> teamUnits;
        /// <summary>
        /// Living enemies from the moving unit's behavior tree. They are gathered at Init before
        /// the team is evaluated, so subclasses can read them in CalcInterpolatedValueForUnit.
        /// </summary>
        protected List<ICombatant> hostileUnits;

        /// <summary>
        /// Pairs a team unit with its computed value. CompareTo looks only at the value, so
        /// List.Sort puts the lowest value first.
        /// </summary>
        struct EvaluatedUnit : IComparable<EvaluatedUnit>
        {
            public AbstractActor unit;
            public float evaluatedValue;
            public EvaluatedUnit(AbstractActor unit, float evaluatedValue)
            {
                this.unit = unit;
                this.evaluatedValue = evaluatedValue;
            }

            public int CompareTo(EvaluatedUnit other)
            {
                return evaluatedValue.CompareTo(other.evaluatedValue);
            }
        }

        /// <summary>
        /// Team units with their values, sorted ascending by makeEvaluationList: index 0 holds the
        /// smallest value and the last index the largest.
        /// </summary>
        List<EvaluatedUnit> evaluatedUnits;

        float meanInterpolatedValue;
        /// <summary>
        /// Plain centroid of the team units' current positions, set at Init and used as the center
        /// of the distance plateau.
        /// </summary>
        Vector3 meanPosition;
        
        /// <summary>
        /// Filters the moving unit's behavior-tree enemy list down to entries that are not dead.
        /// Entries may be any ICombatant, not only actors.
        /// </summary>
        List<ICombatant> getHostileUnits(AbstractActor unit)
        {
            List<ICombatant> hostileUnits = new List<ICombatant>();
            for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
            {
                ICombatant enemy = unit.BehaviorTree.enemyUnits[i];
                if (!enemy.IsDead)
                {
                    hostileUnits.Add(enemy);
                }
            }
            return hostileUnits;
        }

        /// <summary>
        /// Living members of the moving unit's team, in team order.
        /// </summary>
        List<AbstractActor> getTeamUnits(AbstractActor unit)
        {
            List<AbstractActor> units = new List<AbstractActor>();
            for (int i = 0; i < unit.team.units.Count; i++)
            {
                AbstractActor ally = unit.team.units[i];
                if (!ally.IsDead)
                {
                    units.Add(ally);
                }
            }
            return units;
        }

        /// <summary>
        /// Subclasses return the per-unit quantity to compare across the team. It is called once
        /// per living team unit during Init, after hostileUnits is filled.
        /// </summary>
        public abstract float CalcInterpolatedValueForUnit(AbstractActor unit);

        /// <summary>
        /// Rebuilds the list from scratch on each Init and sorts it ascending by value.
        /// </summary>
        void makeEvaluationList()
        {
            evaluatedUnits = new List<EvaluatedUnit>();
            for (int i = 0; i < teamUnits.Count; i++)
            {
                AbstractActor unit = teamUnits[i];
                float evaluatedValue = CalcInterpolatedValueForUnit(unit);
                EvaluatedUnit evaluatedUnit = new EvaluatedUnit(unit, evaluatedValue);
                evaluatedUnits.Add(evaluatedUnit);
            }
            evaluatedUnits.Sort();
        }

        /// <summary>
        /// Average evaluated value over the team; an empty team returns 0 instead of dividing by
        /// zero. Indexing relies on evaluatedUnits holding one entry per team unit, as
        /// makeEvaluationList builds it.
        /// </summary>
        float MeanInterpolatedValue()
        {
            float sum = 0;
            int len = teamUnits.Count;
            if (len == 0) return 0;
            for (int i = 0; i < len; i++)
            {
                sum += evaluatedUnits[i].evaluatedValue;
            }
            return sum / len;
        }

        /// <summary>
        /// Uses exact float equality, so a mean falling between values matches nobody. Values 1, 2
        /// and 3 have mean 2 and match the middle unit; values 1 and 2 have mean 1.5 and match
        /// none.
        /// </summary>
        List<AbstractActor>  findUnitsWithValue(float v)
        {
            List<AbstractActor> units = new List<AbstractActor>();
            for (int i = 0; i < evaluatedUnits.Count; i++)
            {
                if (evaluatedUnits[i].evaluatedValue == v)
                {
                    units.Add(evaluatedUnits[i].unit);
                }
            }
            return units;
        }

        /// <summary>
        /// Unweighted average of team positions: units at x=0 and x=100 give x=50.
        /// </summary>
        private Vector3 getMeanPosition()
        {
            Vector3 sum = Vector3.zero;
            for (int i = 0; i < teamUnits.Count; i++)
            {
                sum += teamUnits[i].CurrentPosition;
            }
            return sum / teamUnits.Count;
        }

        /// <summary>
        /// Picks a position for the team's mean value in this order: the one unit holding exactly
        /// that value, or else the average position of all units holding it. Failing that, it takes
        /// a point interpolated between two neighbouring sorted units whose values straddle the
        /// mean, and as a last resort the middle unit of the sorted list.
        /// </summary>
        private Vector3 getMeanPositionOld()
        {
            float meanInterpolatedValue = MeanInterpolatedValue();
            List<AbstractActor> actorList = findUnitsWithValue(meanInterpolatedValue);
            if (actorList.Count == 1)
            {
                return actorList[0].CurrentPosition;
            }
            if (actorList.Count > 1)
            {
                Vector3 sum = Vector3.zero;
                for (int i = 0; i < actorList.Count; i++)
                {
                    sum += actorList[i].CurrentPosition;
                }
                return sum * (1.0f / actorList.Count);
            }
            for (int i = 0; i < evaluatedUnits.Count - 1; i++)
            {
                float v1 = evaluatedUnits[i].evaluatedValue;
                float v2 = evaluatedUnits[i + 1].evaluatedValue;
                if (v1 < meanInterpolatedValue && v2 > meanInterpolatedValue)
                {
                    // Interpolation fraction: values 1 and 4 with mean 2 give (2-1)/(4-1) = 1/3,
                    // so the point lies a third of the way from the lower unit toward the higher.
                    float weight = (meanInterpolatedValue - v1) / (v2 - v1);
                    Vector3 p1 = evaluatedUnits[i].unit.CurrentPosition;
                    Vector3 p2 = evaluatedUnits[i + 1].unit.CurrentPosition;
                    Vector3 dif = p2 - p1;
                    return p1 + weight * dif;
                }
            }
            // Integer division picks the middle entry, e.g. index 2 of 5 units.
            int meanPoint = evaluatedUnits.Count / 2;
            return evaluatedUnits[meanPoint].unit.CurrentPosition;
        }

        /// <summary>
        /// Distance from meanPosition to the farther of the lowest-valued and highest-valued units.
        /// It needs at least one evaluated unit and meanPosition already set.
        /// </summary>
        private float getRangeRadius()
        {
            Vector3 startPosition = evaluatedUnits[0].unit.CurrentPosition;
            Vector3 endPosition = evaluatedUnits[evaluatedUnits.Count - 1].unit.CurrentPosition;
            float dist1 = (meanPosition - startPosition).magnitude;
            float dist2 = (meanPosition - endPosition).magnitude;
            return Mathf.Max(dist1, dist2);
        }

        /// <summary>
        /// The unit and angle arguments are not read; every candidate is measured against the same
        /// team state cached at Init.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit_unused,
            Vector3 position/*candidate position*/,
            float angle_unused,
            MoveType moveType_unused,
            PathNode pathNode_unused)
        {
            // Because the list is sorted, comparing the first and last entries tells whether every
            // value is equal. The list must be non-empty, so Init must have run with at least one
            // living team unit.
            if (evaluatedUnits[0].evaluatedValue == evaluatedUnits[evaluatedUnits.Count - 1].evaluatedValue)
                return 0; // no reason to move in this case

            // Plateau then linear falloff of 1 per further 75 m, with no lower bound: 112.5 m
            // gives 1 - 37.5/75 = 0.5, 150 m gives 0, and 225 m gives -1.
            float distance = (position - meanPosition).magnitude;
            const float constantPlateauDistance_meters = 75f;
            if (distance <= constantPlateauDistance_meters)
            {
                return 1f;
            }
            else
            {
                float interval_meters = distance - constantPlateauDistance_meters;
                float interval_meters2 = interval_meters / constantPlateauDistance_meters;
                return 1f - interval_meters2;
            }
        }

        /// <summary>
        /// Order matters here. hostileUnits must be filled before makeEvaluationList calls into the
        /// subclass, and meanPosition reads teamUnits set on the first line.
        /// </summary>
        public override void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
            teamUnits = getTeamUnits(unit);
            hostileUnits = getHostileUnits(unit);
            makeEvaluationList();
            meanPosition = getMeanPosition();
        }
    }


    // PreferEqualizeExposureCountPositionalFactor
    // this factor indicates to the moving unit that 
    //      it should have a comparable enemy-facing exposure with its teammates
    public class PreferEqualizeExposureCountPositionalFactor : PreferEqualizeQuantityOverTeamFactor
    {
        public override string Name { get { return "prefer team to equalize their exposure"; } }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_PreferEqualizeEngagementOverTeamFactorWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintPreferEqualizeEngagementOverTeamFactorWeight;
        }

        /// <summary>
        /// Counts hostile actors that have a line of fire onto the unit with at least one weapon,
        /// according to the combat's LOF cache. Non-actor combatants are skipped, and the break
        /// makes each enemy add at most 1. Three enemies with fire from two, one and zero weapons
        /// give 2.
        /// </summary>
        public override float CalcInterpolatedValueForUnit(AbstractActor unit)
        {
            int exposureFactor_NOT_USED = 0;
            for (int e = 0; e < hostileUnits.Count; e++)
            {
                ICombatant enemy = hostileUnits[e];
                AbstractActor enemyAbstractActor = enemy as AbstractActor;
                if (enemyAbstractActor == null)
                    continue;
                for (int w = 0; w < enemyAbstractActor.Weapons.Count; w++)
                {
                    Weapon weapon = enemyAbstractActor.Weapons[w];
                    if (enemyAbstractActor.Combat.LOFCache.UnitHasLOFToTarget(
                        enemyAbstractActor, unit, weapon))
                    {
                        exposureFactor_NOT_USED++;
                        break;
                    }
                }
            }
            return exposureFactor_NOT_USED;
        }
    }


    public class PreferInsideFenceNegativeLogicPositionalFactor : InfluenceMapPositionFactor
    {
        /// <summary>
        /// Living members of the moving unit's team that share its LanceId string, refreshed at
        /// Init.
        /// </summary>
        protected List<AbstractActor> lanceUnits;
        /// <summary>
        /// Weighted lance centroid used as the fence center for the whole phase.
        /// </summary>
        private Vector3 meanPosition;

        public override string Name { get { return "prefer team to stay inside fence - NEGATIVE LOGIC"; } }

        List<AbstractActor> getLanceUnits(AbstractActor unit)
        {
            List<AbstractActor> units = new List<AbstractActor>();
            string lanceId = unit.LanceId;
            for (int i = 0; i < unit.team.units.Count; i++)
            {
                AbstractActor ally = unit.team.units[i];
                if (!ally.IsDead && ally.LanceId.Equals(lanceId))
                {
                    units.Add(ally);
                }
            }
            return units;
        }

        /// <summary>
        /// Each unit adds its position with weight 1, or with the
        /// Float_DownedMechFenceContributionMultiplier value from its own behavior tree when it is
        /// vulnerable to called shots. The weighted sum is then divided by the total weight. Units
        /// at x=0 and x=100, the second weighted 0.5, give 50/1.5 ≈ 33.3.
        /// </summary>
        private Vector3 getMeanPosition()
        {
            Vector3 sum = Vector3.zero;
            float weight = 0;
            for (int i = 0; i < lanceUnits.Count; i++)
            {
                AbstractActor unit = lanceUnits[i];
                if (unit.IsDead)
                    continue;
                float tailorMultiplier = 1;
                if (unit.IsVulnerableToCalledShots())
                {
                    tailorMultiplier = unit.BehaviorTree.GetBehaviorVariableValue(
                        BehaviorVariableName.Float_DownedMechFenceContributionMultiplier).FloatVal;
                }
                sum += tailorMultiplier * lanceUnits[i].CurrentPosition;
                weight += tailorMultiplier;
            }
            return sum / weight;
        }

        /// <summary>
        /// Returns 0 inside the fence radius read from the moving unit's behavior tree. Beyond it,
        /// the score is the overshoot as a fraction of that radius, growing without bound: radius
        /// 100 and a candidate 150 m from the center give (150-100)/100 = 0.5.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit, 
            Vector3 position, 
            float angle_unused, 
            MoveType moveType_unused, 
            PathNode pathNode_unused)
        {
            float fenceRadius = unit.BehaviorTree.GetBehaviorVariableValue(
                BehaviorVariableName.Float_FenceRadius).FloatVal;
            float distanceFromMean = (position - meanPosition).magnitude;
            if (distanceFromMean <= fenceRadius)
            {
                return 0;
            }
            float positionDeviationFromFence = distanceFromMean - fenceRadius;
            return positionDeviationFromFence / fenceRadius;
        }

        /// <summary>
        /// The lance list must be built before the centroid, which reads it.
        /// </summary>
        public override void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
            lanceUnits = getLanceUnits(unit);
            meanPosition = getMeanPosition();
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_PreferStayInsideFenceNegativeLogicFactorWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintPreferStayInsideFenceNegativeLogicFactorWeight;
        }
    }


    // PreferInsideExcludedRegionPositionalFactor
    // this factor indicates to the moving unit that 
    // the excluded region should be avoided, 
    // that means it should prefer to be inside the excluded region
    // (negative logic)
    public class PreferInsideExcludedRegionPositionalFactor : InfluenceMapPositionFactor
    {
        public override string Name { get { return "prefer to be inside excluded region - NEGATIVE LOGIC"; } }

        /// <summary>
        /// Returns 1 when the terrain mask of the map cell under the candidate marks a dropship
        /// landing zone or a dangerous location, and 0 otherwise. Facing plays no part.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit,
            Vector3 position,
            float angle_unused,
            MoveType moveType_unused,
            PathNode pathNode_unused)
        {
            MapTerrainDataCell cell = unit.Combat.MapMetaData.GetCellAt(position);
            if (SplatMapInfo.IsDropshipLandingZone(cell.terrainMask)
                || SplatMapInfo.IsDangerousLocation(cell.terrainMask))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_ExcludedRegionWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintExcludedRegionWeight;
        }
    }


    public class PreferExposedAlonePositionalFactor : InfluenceMapPositionFactor
    {
        /// <summary>
        /// Set at Init from the alone and not-alone round bookkeeping; while true, every candidate
        /// scores 0.
        /// </summary>
        private bool exposureOK;
        /// <summary>
        /// Living lancemates, looked up by GUID, that AIUtil reports as exposed to hostile fire at
        /// Init. Any nonzero count makes every candidate score 0.
        /// </summary>
        private int exposedTeammateCount;

        /// <summary>
        /// Per enemy, the longest MaxRange among weapons able to fire at Init, or float.MinValue
        /// for an enemy with none.
        /// </summary>
        Dictionary<AbstractActor, float> maxRanges;
        /// <summary>
        /// Per enemy, true when any weapon able to fire at Init is indirect-fire capable.
        /// </summary>
        Dictionary<AbstractActor, bool> isIndirectFireCapable;

        public override string Name { get { return "prefer to be exposed and alone: NEGATIVE LOGIC"; } }

        /// <summary>
        /// Only when both gates are clear does it count living enemy actors that would have a line
        /// of fire on the unit standing at the candidate with the candidate facing. Each enemy is
        /// taken at its current position, turned toward the candidate. Two such enemies give 2.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit,
            Vector3 position,
            float angle,
            MoveType moveType_unused,
            PathNode pathNode_unused)
        {
            if (exposureOK)
            {
                return 0;
            }
            if (exposedTeammateCount > 0)
            {
                return 0;
            }

            // angle is a yaw about the vertical axis in degrees, the unit Quaternion.Euler takes.
            Quaternion orientation = Quaternion.Euler(0, angle, 0);
            float sum = 0f;
            for (int e = 0; e < unit.BehaviorTree.enemyUnits.Count; e++)
            {
                ICombatant enemy = unit.BehaviorTree.enemyUnits[e];
                AbstractActor enemyActor = enemy as AbstractActor;
                if (enemyActor == null || enemyActor.IsDead) continue;
                // Range and indirect flag come from the dictionaries filled at Init, so every
                // living enemy actor seen here needs an entry there or the indexer throws.
                if (enemyActor.HasLOFToTargetUnitAtTargetPosition(
                        unit,
                        maxRanges[enemyActor],
                        enemyActor.CurrentPosition,
                        Quaternion.LookRotation(position - enemyActor.CurrentPosition),
                        position,
                        orientation,
                        isIndirectFireCapable[enemyActor]))
                {
                    sum += 1;
                }
            }
            return sum;
        }

        /// <summary>
        /// Sets exposureOK by comparing the round numbers stored in the behavior tree with the
        /// current round. It then counts exposed lancemates and caches each living enemy's weapon
        /// reach.
        /// </summary>
        public override void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
            int lastAloneRoundNumber = unit.BehaviorTree.GetBehaviorVariableValue(
                BehaviorVariableName.Int_LastAloneRoundNumber).IntVal;
            int lastNotAloneRoundNumber = unit.BehaviorTree.GetBehaviorVariableValue(
                BehaviorVariableName.Int_LastNotAloneRoundNumber).IntVal;
            // at this point if the lastNotAloneRoundNumber > lastAloneRoundNumber then unit
            // is currently alone, else it is not alone

            if (lastNotAloneRoundNumber > lastAloneRoundNumber)
            {
                // Example: current round 10, last alone round 4 and cooldown 3 give 6 > 3, so
                // exposureOK is true; at round 6 the count is 2 and it is false.
                int roundNumbersAlone = unit.Combat.TurnDirector.CurrentRound - lastAloneRoundNumber;
                int aloneCooldownRounds = unit.BehaviorTree.GetBehaviorVariableValue(
                    BehaviorVariableName.Int_AloneCoolDownTurnCount).IntVal;
                exposureOK = roundNumbersAlone > aloneCooldownRounds;
            }
            else
            {
                // Example: current round 8, last not-alone round 6 and tolerance 2 give 2 <= 2, so
                // exposureOK is true; at round 9 it becomes false.
                int roundNumbersNotAlone = unit.Combat.TurnDirector.CurrentRound - lastNotAloneRoundNumber;
                int aloneToleranceRounds = unit.BehaviorTree.GetBehaviorVariableValue(
                    BehaviorVariableName.Int_AloneToleranceTurnCount).IntVal;
                exposureOK = roundNumbersNotAlone <= aloneToleranceRounds;
            }

            // Reset on each Init so that counts and cached ranges from an earlier phase or unit do
            // not carry over.
            exposedTeammateCount = 0;
            maxRanges = new Dictionary<AbstractActor, float>();
            isIndirectFireCapable = new Dictionary<AbstractActor, bool>();
            for (int h = 0; h < unit.lance.unitGuids.Count; h++)
            {
                // A GUID lookup can yield null; those entries and dead lancemates are skipped. The
                // moving unit is counted too when its own GUID is in the lance list.
                AbstractActor lanceMear = unit.Combat.ItemRegistry.GetItemByGUID<AbstractActor>(unit.lance.unitGuids[h]);
                if (lanceMear == null || lanceMear.IsDead) continue;
                if (AIUtil.IsExposedToHostileFire(lanceMear, unit.Combat))
                {
                    exposedTeammateCount++;
                }
            }

            for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
            {
                AbstractActor enemy = unit.BehaviorTree.enemyUnits[i] as AbstractActor;
                if (enemy == null || enemy.IsDead) continue;

                // An enemy with no weapon able to fire keeps float.MinValue and false.
                float maxRange = float.MinValue;
                bool enemyIsIdirectFireCapable = false;

                for (int w = 0; w < enemy.Weapons.Count; w++)
                {
                    Weapon weapon = enemy.Weapons[w];
                    if (!weapon.CanFire)
                        continue;
                    // The |= keeps the flag true once any firable weapon is indirect-capable.
                    enemyIsIdirectFireCapable |= weapon.IndirectFireCapable;
                    maxRange = Mathf.Max(maxRange, weapon.MaxRange);
                }
                maxRanges[enemy] = maxRange;
                isIndirectFireCapable[enemy] = enemyIsIdirectFireCapable;
            }
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_AlonePreferenceWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintAlonePreferenceWeight;
        }

    }

    // prefer having a firing solution with an exposed ally
    public class PreferFiringSolutionWhenExposedAllyPositionalFactor : InfluenceMapPositionFactor
    {
        /// <summary>
        /// Lancemate returned by AIUtil.GetExposedAloneLancemate at Init; null turns the factor off
        /// for the phase.
        /// </summary>
        private AbstractActor exposedAlly;

        public override string Name {get{ return "prefer to have a firing solution when I have an exposed ally" ;} }

        /// <summary>
        /// Returns 1 when the unit has a line of fire to any entry in its behavior tree's enemy
        /// list, standing at the candidate with the candidate yaw and using the longest range of
        /// its weapons able to fire; otherwise 0. The range is recomputed for each candidate from
        /// the unit's current weapons.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit, 
            Vector3 position, 
            float angle, 
            MoveType moveType_unused, 
            PathNode pathNode_unused)
        {
            if (exposedAlly == null)
            {
                return 0;
            }
            Quaternion orientation = Quaternion.Euler(0, angle, 0);

            // If no weapon can fire, maxRange stays float.MinValue and is passed on unchanged.
            float maxRange = float.MinValue;
            bool topLevelIndirectFireCapable = false;
            for (int w = 0; w < unit.Weapons.Count; w++)
            {
                Weapon weapon = unit.Weapons[w];
                if (!weapon.CanFire)
                    continue;
                maxRange = Mathf.Max(weapon.MaxRange, maxRange);
                topLevelIndirectFireCapable |= weapon.IndirectFireCapable;
            }
            topLevelIndirectFireCapable = false; // this will cause it to ignore indirect fire capability

            for (int e = 0; e < unit.BehaviorTree.enemyUnits.Count; e++)
            {
                ICombatant enemy = unit.BehaviorTree.enemyUnits[e];
                if (unit.HasLOFToTargetUnit(enemy, maxRange, position, orientation, topLevelIndirectFireCapable))
                {
                    return 1;
                }
            }
            return 0;
        }

        public override void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
            exposedAlly = AIUtil.GetExposedAloneLancemate(unit, unit.Combat);
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_BuddyAloneFiringSolutionPreferenceWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintBuddyAloneFiringSolutionPreferenceWeight;
        }

    }

    // prefer to be near an exposed ally
    public class PreferNearExposedAllyPositionalFactor : InfluenceMapPositionFactor
    {
        private AbstractActor exposedAlly;
        /// <summary>
        /// Straight-line distance from the unit to the exposed ally at Init, or 0 when there is no
        /// ally; it is the denominator of the score.
        /// </summary>
        private float distanceFromUnitToAlly;

        public override string Name {get { return "prefer to be far from exposed ally: NEGATIVE LOGIC"; } }

        /// <summary>
        /// Ratio of the candidate's distance to the ally over the distance at Init. With the ally
        /// 100 m away now, a candidate 50 m from it gives 0.5 and one 150 m away gives 1.5, so
        /// closer candidates score lower.
        /// </summary>
        public override float EvaluateInfluenceMapFactorAtPosition(
            AbstractActor unit, 
            Vector3 position, 
            float angle_unused, 
            MoveType moveType_unused, 
            PathNode pathNode_unused)
        {
            if (exposedAlly == null)
            {
                return 0;
            }
            // This guard keeps the division below away from zero or near-zero denominators.
            if (distanceFromUnitToAlly < 0.1f)
            {
                // don't care to prefer moving towards
                Debug.LogError("distance from moving unit to exposed unit is very small: " + distanceFromUnitToAlly);
                return 0;
            }

            // only returning distance from exposed one, because the candidate position range is restricted.
            // we know that fence rule will keep us close
            // and we know that will be super close fire rule will keep us farther.
            float distanceToAlly = (position - exposedAlly.CurrentPosition).magnitude;
            return distanceToAlly / distanceFromUnitToAlly;
        }

        /// <summary>
        /// The ally's position and the distance are taken once here from current positions and held
        /// fixed for every candidate in the phase.
        /// </summary>
        public override void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
            exposedAlly = AIUtil.GetExposedAloneLancemate(unit, unit.Combat);
            if (exposedAlly != null)
            {
                distanceFromUnitToAlly = (unit.CurrentPosition - exposedAlly.CurrentPosition).magnitude;
            }
            else
            {
                distanceFromUnitToAlly = 0;
            }
        }

        public override BehaviorVariableName GetRegularMoveWeightBVName()
        {
            return BehaviorVariableName.Float_BuddyAloneMoveNearbyPreferenceWeight;
        }

        public override BehaviorVariableName GetSprintMoveWeightBVName()
        {
            return BehaviorVariableName.Float_SprintBuddyAloneMoveNearbyPreferenceWeight;
        }

    }
}
