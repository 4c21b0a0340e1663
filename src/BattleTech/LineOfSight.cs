/*
 * Computes line of fire, line of sight, spotting and sensor ranges, and weapon impact points for a
 * battle. Terrain tests walk a Bresenham cell line across the map grid and compare each cell's
 * terrain height with a height projected along a straight line. Line of fire samples every pair of
 * source and target points and combines terrain and actor blockage into a clear, obstructed or
 * blocked level. Visibility checks sensor range first, then sight lines, and then falls back on
 * pilot tactics, sensor lock and shadowing. Range getters combine base constants with multipliers
 * and absolute bonuses from actors, pilots and design masks, while impact placement uses Unity
 * physics raycasts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Math;

namespace BattleTech
{
    // This class handles all the line-of-sight calculation on the background map 
    // and the units themselves.
    public class LineOfSight
    {
        /// <summary>
        /// Every query reads the map grids, visibility constants, actor list and LOF cache through
        /// this reference; the class keeps no other fields.
        /// </summary>
        private readonly CombatGameState Combat;                       // The main activity object for this battle.

        public LineOfSight(CombatGameState combat)
        {
            this.Combat = combat;
        }

        /// <summary>
        /// Tests terrain along the grid line between two world points and reports where the shot
        /// stops. If the points are out of range it returns false with collisionWorldPos at begin.
        /// If the line is clear it returns true with collisionWorldPos at end. Otherwise it returns
        /// false with the blocking cell's world position, whose height is interpolated along the
        /// line.
        /// </summary>
        public bool HasLineOfFire(Vector3 begin, Vector3 end, string targetedBuildingGuid, float maxDistance, 
            out Vector3 collisionWorldPos)
        {
            float dist = Vector3.Distance(begin, end);
            if (dist > maxDistance)
            {
                collisionWorldPos = begin;
                return false;
            }
            
            // World x and z are converted to grid cell indices; heights are passed separately as
            // begin.y and end.y because the cell walk only tracks the horizontal path.
            var p0 = new Point(this.Combat.MapMetaData.GetXIndex(begin.x), this.Combat.MapMetaData.GetZIndex(begin.z));
            var p1 = new Point(this.Combat.MapMetaData.GetXIndex(end.x), this.Combat.MapMetaData.GetZIndex(end.z));

            Point collPoint;
            // true means the line reached the end cell, or the targeted building, without terrain
            // rising above the projected height.
            var bhtRes = bresenhamHeightTest(p0, begin.y, p1, end.y, targetedBuildingGuid, out collPoint);
            if (bhtRes == true)
            {
                collisionWorldPos = end;
            }
            else
            {
                collisionWorldPos = Combat.MapMetaData.getWorldPos(collPoint);
                // The blocking cell's progress along the line is estimated as the average of its x
                // and z fractions, and the height is interpolated by that fraction. Example: begin
                // (0,10,0), end (100,30,100) and a cell at x 50, z 50 give fractions 0.5 and 0.5,
                // so perp is 0.5 and y = 10 + 20 × 0.5 = 20.
                float xPerc = (collisionWorldPos.x - begin.x) / (end.x - begin.x);
                float zPerc = (collisionWorldPos.z - begin.z) / (end.z - begin.z);
                float perp = (xPerc + zPerc) * 0.5f;

                // (perp) percentage of the way from begin to end
                float yDiff = end.y - begin.y;
                collisionWorldPos.y = begin.y + (yDiff * perp);
            }

            return bhtRes;
        }
    
        // The core LOF function.  Simlar to has LOS Fire above, but measures more information to get
        // data on how blocked something is
        public LineOfFireLevel GetLineOfFire(AbstractActor source, ICombatant target, out Vector3 collisionWorldPos)
        {
            // Convenience overload that uses both combatants' current positions and the target's
            // current rotation.
            return GetLineOfFire(source, source.CurrentPosition, target, target.CurrentPosition, target.CurrentRotation, 
                out collisionWorldPos);
        }
        public LineOfFireLevel GetLineOfFire(AbstractActor source, Vector3 sourcePosition, ICombatant target, Vector3 targetPosition,
            Quaternion targetRotation, out Vector3 collisionWorldPos)
        {
            // The level comes from the combat's LOFCache rather than being computed here;
            // GetLineOfFireUncached does the sampling directly.
            return Combat.LOFCache.GetLineOfFire(source, sourcePosition, target, targetPosition, targetRotation, out collisionWorldPos);
        }
        public LineOfFireLevel GetLineOfFireUncached(AbstractActor source, Vector3 sourcePosition, ICombatant target, Vector3 targetPosition,
            Quaternion targetRotation, out Vector3 collisionWorldPos)
        {
            // The source is turned horizontally toward the target (y zeroed), so its sample points
            // are laid out as if it faced the target, while the target keeps its real rotation.
            Vector3 posDelta = targetPosition - sourcePosition;
            posDelta.y = 0;
            Quaternion orientationTest = Quaternion.LookRotation(posDelta);

            Vector3[] sourcePositions = source.GetLOSSourcePositions(sourcePosition, orientationTest);
            Vector3[] targetPositions = target.GetLOSTargetPositions(targetPosition, targetRotation);

            // determine if there are actors potentially obstructing
            List<AbstractActor> obstructingActors = new List<AbstractActor>(Combat.AllActors);
            // The shooter never blocks its own shots, and a target actor is removed too, so only
            // third parties count as obstructions.
            obstructingActors.Remove(source);

            AbstractActor targetActor = target as AbstractActor;
            string targetedBuildingGuid = null;
            if (targetActor != null)
            {
                obstructingActors.Remove(targetActor);
            }
            else
            {
                // A non-actor target is treated as a building. Its GUID lets the terrain walk stop
                // once the line reaches that building's cells, and the actor blocking test is
                // skipped for it.
                targetedBuildingGuid = target.GUID;
            }

            // bounding lines
            LineSegment sourceToTargetLine = new LineSegment(sourcePosition, targetPosition);

            // sort actors by distance
            obstructingActors.Sort((x, y) =>
                Vector3.Distance(x.CurrentPosition, sourcePosition)
                    .CompareTo(Vector3.Distance(y.CurrentPosition, sourcePosition)));

            float distToTarget = Vector3.Distance(sourcePosition, targetPosition);

            // get rid of irrelevant actors
            for (int i = obstructingActors.Count - 1; i >= 0; --i)
            {
                // Walking backwards keeps RemoveAt from shifting entries not yet visited. An actor
                // is dropped if it is dead, farther from the source than the target, or more than
                // five of its radii from the centre line. The sample lines can lie off the centre
                // line, so this margin is wider than the exact per-line radius test below.
                if (obstructingActors[i].IsDead ||
                    Vector3.Distance(obstructingActors[i].CurrentPosition, sourcePosition) > distToTarget ||
                    sourceToTargetLine.DistToPoint(obstructingActors[i].CurrentPosition) >
                    obstructingActors[i].Radius * 5.0f)
                {
                    obstructingActors.RemoveAt(i);
                }
            }


            // Perform each LOF test, looking for the first blockage. If each of the lines has a blockage, 
            // return blocked.  Otherwise, if a clear path exists and no obscuration is found return clear.
            float clearPaths = 0.0f;
            // totalLOF counts every source/target pair, including pairs skipped for range, so
            // out-of-range pairs lower the clear fraction.
            float totalLOF = 0.0f;
            // Counts pairs blocked only by an actor; when terrain also blocks a pair, its point is
            // taken back below.
            float actorBlockedPoints = 0.0f;
            collisionWorldPos = targetPosition;
            // Despite its name, this keeps the smallest blockage distance found, so
            // collisionWorldPos ends on the nearest recorded blockage; it stays at targetPosition
            // when nothing blocks.
            float mostDistantBlockage = 999999.9f;

            Weapon weapon = source.GetLongestRangeWeapon(false, false);
            // Pairs are allowed out to the longer of the longest weapon range and the adjusted
            // spotter range; with no weapon, only spotter range counts.
            float maxRange = (weapon == null ? 0.0f : weapon.MaxRange);
            float spotterRange = this.Combat.LOS.GetAdjustedSpotterRange(source, targetActor);
            maxRange = Mathf.Max(maxRange, spotterRange);

            Vector3 obstructionPoint;
            float distance;
            for (int s = 0; s < sourcePositions.Length; s++)
            {
                for (int t = 0; t < targetPositions.Length; t++)
                {
                    totalLOF++;

                    float distance_trans = Vector3.Distance(sourcePositions[s], targetPositions[t]);
                    if (distance_trans > maxRange)
                        continue;

                    // From here on, each pair is tested on its own segment rather than on the
                    // centre line.
                    sourceToTargetLine = new LineSegment(sourcePositions[s], targetPositions[t]);
                    bool actorBlocked = false;
                    if (targetedBuildingGuid == null)
                    {
                        for (int i = 0; i < obstructingActors.Count; ++i)
                        {
                            // The perpendicular distance test picks candidates. The nearest point
                            // on the segment is then compared with the actor's LOS height,
                            // treating the actor roughly as a sphere of that radius around its
                            // position.
                            if (sourceToTargetLine.DistToPoint(obstructingActors[i].CurrentPosition) <
                                obstructingActors[i].Radius)
                            {
                                // check height (approximate because this fires a LOT)
                                obstructionPoint = ZENVORIA.Math.NvMath.NearestPointStrict(
                                    sourcePositions[s], targetPositions[t],
                                    obstructingActors[i].CurrentPosition);
                                distance = Vector3.Distance(obstructionPoint,
                                    obstructingActors[i].CurrentPosition);
                                if (distance < obstructingActors[i].HighestLOSPosition.y)
                                {
                                    actorBlocked = true;
                                    // Only the first blocking actor is counted before the loop
                                    // breaks, so one pair adds at most one point. This branch
                                    // measures the blockage distance from the actor's position,
                                    // not from the source.
                                    actorBlockedPoints += 1.0f;
                                    if (distance < mostDistantBlockage)
                                    {
                                        mostDistantBlockage = distance;
                                        collisionWorldPos = obstructionPoint;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    // long iteration, the ray cast
                    if (HasLineOfFire(sourcePositions[s], targetPositions[t], targetedBuildingGuid, maxRange, 
                        out obstructionPoint))
                    {
                        // A line that is clear of terrain counts as clear even if an actor blocked
                        // it; the actor point is subtracted from the fraction afterwards.
                        ++clearPaths;

                        // For a building target, one clear line is enough: this exits the inner
                        // loop, and the check after the inner loop exits the outer one.
                        if (targetedBuildingGuid != null)
                            break;
                    }
                    else
                    {
                        // Terrain already makes this pair not clear, so the actor point is
                        // withdrawn to avoid counting the same pair twice. Terrain blockage
                        // distance is measured from sourcePosition.
                        if (actorBlocked == true)
                            actorBlockedPoints--;

                        distance = Vector3.Distance(obstructionPoint, sourcePosition);
                        if (distance < mostDistantBlockage)
                        {
                            mostDistantBlockage = distance;
                            collisionWorldPos = obstructionPoint;
                        }
                    }
                }

                // clearPaths is a float holding whole counts, so it is compared against 0.5
                // instead of being tested for equality.
                if (targetedBuildingGuid != null && clearPaths > 0.5f)
                    break;
            }


            // For a building, clearPaths is 0 or 1 because of the early exits, and it is used
            // directly as the fraction; for an actor target, the fraction is the share of all
            // pairs.
            float clearPathFraction = (targetedBuildingGuid == null ? clearPaths / totalLOF : clearPaths);
            // Actors can lower the fraction at most to MinRatioFromActors. Example: 20 pairs, 16
            // clear, 4 actor-only blocks and a floor of 0.3 give fraction 0.8, cap 0.5 and actor
            // share 0.2, for a result of 0.6. A fraction already below the floor gives a negative
            // cap, which the 0.001 test skips. For buildings, actorBlockedPoints stays 0, so no
            // reduction applies.
            float maxClearPathReduction = clearPathFraction - this.Combat.Constants.Visibility.MinRatioFromActors;
            float clearPathActorMultiplier = Mathf.Min(actorBlockedPoints / totalLOF, maxClearPathReduction);

            // adjust based on actors blocking sight to target
            if (clearPathActorMultiplier > 0.001f)
                clearPathFraction -= clearPathActorMultiplier;

            // Thresholds are checked from the highest down, and anything under RatioObstructedVis
            // is blocked.
            if (clearPathFraction >= this.Combat.Constants.Visibility.RatioFullVis)
                return LineOfFireLevel.LOFClear;
            if (clearPathFraction >= this.Combat.Constants.Visibility.RatioObstructedVis)
                return LineOfFireLevel.LOFObstructed;

            // default
            return LineOfFireLevel.LOFBlocked;
        }


        // The core LOS function (like battletech's: only verifies if it has a line of sight or not)
        public bool HasLineOfSight(Vector3 begin, Vector3 end, float maxDistance, string targetGuid)
        {
            Point p0 = new Point(Combat.MapMetaData.GetXIndex(begin.x), Combat.MapMetaData.GetZIndex(begin.z));
            Point p1 = new Point(Combat.MapMetaData.GetXIndex(end.x), Combat.MapMetaData.GetZIndex(end.z));
            // The vision cost along the cell line must not exceed maxDistance. A start and end in
            // the same cell cost 0. An out-of-bounds endpoint or terrain in the way costs
            // float.MaxValue, which fails any finite limit.
            return bresenhamVisionTest(p0, begin.y, p1, end.y, (end - begin).normalized, targetGuid) <= maxDistance;
        }


        public bool HasLineOfSightHeadToHead(AbstractActor unit, Vector3 unitPosition, ICombatant target,
            Vector3 targetPosition, float maxDistance)
        {
            // Sight runs from the unit's highest LOS point to the target's; a non-actor target is
            // aimed at its raw position with no height offset.
            Vector3 unitHightestLosPoint = unitPosition + unit.HighestLOSPosition;
            Vector3 targetHightestLosPoint = targetPosition;

            AbstractActor targetActor = target as AbstractActor;
            if (targetActor != null)
                targetHightestLosPoint += targetActor.HighestLOSPosition;

            // A straight-line distance check skips the grid walk when the two points are already
            // too far apart.
            if ((targetHightestLosPoint - unitHightestLosPoint).magnitude > maxDistance)
                return false;

            return HasLineOfSight(unitHightestLosPoint, targetHightestLosPoint, maxDistance, target.GUID);
        }


        public VisibilityLevel GetVisibilityToTarget(AbstractActor source, ICombatant target)
        {
            return GetVisibilityToTargetWithPositionsAndRotations(source, source.CurrentPosition, target);
        }
        public VisibilityLevel GetVisibilityToTargetWithPositionsAndRotations(AbstractActor source,
            Vector3 sourcePosition, ICombatant target)
        {
            return GetVisibilityToTargetWithPositionsAndRotations(source, sourcePosition, target,
                target.CurrentPosition, target.CurrentRotation);
        }
        public VisibilityLevel GetVisibilityToTargetWithPositionsAndRotations(AbstractActor source,
            Vector3 sourcePosition, ICombatant target, Vector3 targetPosition, Quaternion targetRotation)
        {
            AbstractActor targetActor = target as AbstractActor;
            // Sensor range is raised to at least spotter range, so anything inside spotting
            // distance also passes the sensor gate.
            float spotterRange = GetAdjustedSpotterRange(source, targetActor);
            float sensorRange = GetAdjustedSensorRange(source, targetActor);
            if (sensorRange < spotterRange)
                sensorRange = spotterRange;

            float dist = Vector3.Distance(sourcePosition, targetPosition);
            // Beyond sensor range the result is None, and sight lines, tactics, sensor lock and
            // shadowing are all skipped.
            if (dist > sensorRange)
                return VisibilityLevel.None;

            Vector3 posDelta = targetPosition - sourcePosition;
            posDelta.y = 0;
            Quaternion orientationTest = Quaternion.LookRotation(posDelta);

            int visibility = 0; // None
            // Sight lines are tried only inside spotter range, each using spotterRange as its
            // vision-cost budget. The first pair with sight sets 9, the top of the clamp range,
            // and stops both loops.
            if (dist < spotterRange)
            {
                Vector3[] sourcePositions = source.GetLOSSourcePositions(sourcePosition, orientationTest);
                Vector3[] targetPositions = target.GetLOSTargetPositions(targetPosition, targetRotation);
                for (int s = 0; s < sourcePositions.Length; s++)
                {
                    for (int t = 0; t < targetPositions.Length; t++)
                    {
                        if (HasLineOfSight(sourcePositions[s], targetPositions[t], spotterRange, target.GUID))
                        {
                            visibility = 9;
                            break;
                        }
                    }

                    if (visibility != 0)
                        break;
                }
            }

            // A target within sensor range but not spotted gets a level from the pilot's Tactics;
            // a non-pilotable source keeps 0.
            if (visibility == 0 && source.IsPilotable)
            {
                int tacticsSkill = source.GetPilot().Tactics;
                visibility = (int)GetVisibilityLevelForTactics(tacticsSkill);
            }

            if (targetActor != null)
            {
                // A sensor lock sets full visibility before shadowing is added, so shadowing can
                // still lower it, and the clamp keeps the sum within 0 to 9. A non-actor target
                // skips this block and the clamp.
                if (targetActor.IsSensorLocked)
                    visibility = 9;

                visibility += targetActor.CurrentShadowingResult;
                if (visibility > 9)
                    visibility = 9;
                else if (visibility < 0)
                    visibility = 0;
            }

            return (VisibilityLevel)visibility;
        }
        public VisibilityLevel GetVisibilityLevelForTactics(int tacticsSkill)
        {
            // Tactics of 7 or more gives Blip4Maximum, 4 to 6 gives Blip1Type, and anything lower,
            // including negatives, gives Blip0Minimum.
            if (tacticsSkill >= 7)
                return VisibilityLevel.Blip4Maximum;

            if (tacticsSkill >= 4)
                return VisibilityLevel.Blip1Type;

            return VisibilityLevel.Blip0Minimum;
        }

        public float GetSpotterRange(AbstractActor source)
        {
            // Shutdown is checked before prone, and either case returns the scaled base alone,
            // ignoring pilot and actor bonuses.
            float baseDistance = this.Combat.Constants.Visibility.BaseSpotterDistance;

            if (source.IsShutDown)
                return baseDistance * this.Combat.Constants.Visibility.ShutdownSpottingDistanceMultiplier;

            if (source.IsProne)
                return baseDistance * this.Combat.Constants.Visibility.ProneSpottingDistanceMultiplier;

            float multiplierModifier = GetAllSpotterMultipliers(source);
            float absoluteModifier = GetAllSpotterAbsolutes(source);
            // Example: base 300, multiplier 1.0 and absolute 25 give 300 × 1.0 + 25 = 325.
            return baseDistance * multiplierModifier + absoluteModifier;
        }
        public float GetAllSpotterMultipliers(AbstractActor source)
        {
            if (source == null)
                return 1.0f;

            // The sum starts at 0, so the actor's SpotterDistanceMultiplier is the whole
            // multiplier rather than a bonus on top of 1; only a null source gets the neutral 1.
            float result = 0;

            result += source.SpotterDistanceMultiplier;

            return result;
        }
        public float GetAllSpotterAbsolutes(AbstractActor source)
        {
            if (source == null)
                return 0.0f;

            float result = 0;
            if (source.IsPilotable)
            {
                Pilot pilot = source.GetPilot();
                if (pilot != null)
                    result = pilot.Tactics * this.Combat.Constants.Visibility.SpotterTacticsMultiplier;
            }

            result += source.SpotterDistanceAbsolute;

            return result;
        }


        public float GetTargetVisibility(AbstractActor target)
        {
            if (target == null)
                return 1.0f;

            float mod_multiplier = GetAllTargetVisibilityMultipliers(target);
            float mod_absolute = GetAllTargetVisibilityAbsolutes(target);
            // A null target counts as fully visible (1). Otherwise the summed multipliers and
            // absolutes form a factor that GetAdjustedSpotterRange applies to the spotter's range.
            return 1.0f * mod_multiplier + mod_absolute;
        }
        public float GetAllTargetVisibilityMultipliers(AbstractActor target)
        {
            if (target == null)
                return 1.0f;

            float result = 0.0f;
            // Shutdown adds its modifier to the multiplier sum instead of scaling it; for example,
            // a modifier of -0.5 with an actor multiplier of 1.0 gives 0.5.
            result += target.IsShutDown ? this.Combat.Constants.Visibility.ShutDownVisibilityModifier : 0.0f;
            result += target.SpottingVisibilityMultiplier;

            return result;
        }
        public float GetAllTargetVisibilityAbsolutes(AbstractActor target)
        {
            if (target == null)
                return 0.0f;

            float result = 0.0f;
            result += target.SpottingVisibilityAbsolute;

            return result;
        }


        public float GetAdjustedSpotterRange(AbstractActor source, ICombatant target = null)
        {
            float range = GetSpotterRange(source);
            // Buildings and a null target leave the factor at 1. Example: a range of 325 against a
            // target visibility of 0.8 gives 260.
            float result = 1.0f;

            AbstractActor targetActor = target as AbstractActor;
            if (targetActor != null)
                result = GetTargetVisibility(targetActor);

            return range * result;
        }
        public float GetSensorRange(AbstractActor source)
        {
            float baseDistance = this.Combat.Constants.Visibility.BaseSensorDistance;

            // A null source falls through to multiplier 1 and absolute 0, giving the base distance
            // alone.
            float modMultiply = GetAllSensorRangeMultipliers(source);
            float modAbsolute = GetAllSensorRangeAbsolutes(source);
            return baseDistance * modMultiply + modAbsolute;
        }
        public float GetAllSensorRangeMultipliers(AbstractActor source)
        {
            if (source == null)
                return 1.0f;

            float result = source.SensorDistanceMultiplier;
            DesignMaskDef designMask = source.occupiedDesignMask;
            if (designMask != null)
                result *= designMask.sensorRangeMultiplier;
            return result;
        }
        public float GetAllSensorRangeAbsolutes(AbstractActor source)
        {
            if (source == null)
                return 0.0f;

            return source.SensorDistanceAbsolute;
        }
        public float GetTargetSignature(AbstractActor target)
        {
            if (target == null)
                return 1.0f;

            var signatureMod = GetAllTargetSignatureModifiers(target);
            // Modifiers are added to a base of 1 and scaled by the target's design mask. The
            // result is then floored at 0.01, so the product in GetAdjustedSensorRange never
            // reaches zero or goes negative. Example: modifiers of -0.5 and a mask multiplier of
            // 0.5 give 0.25.
            var result = 1.0f + signatureMod;
            DesignMaskDef designMask = target.occupiedDesignMask;
            if (designMask != null)
                result *= designMask.signatureMultiplier;

            if (result < .01f)
                result = .01f;

            return result;
        }
        public float GetAllTargetSignatureModifiers(AbstractActor target)
        {
            if (target == null)
                return 0.0f;

            // As with visibility, shutdown adds a modifier here rather than scaling the result.
            float result = target.IsShutDown ? this.Combat.Constants.Visibility.ShutDownSignatureModifier : 0.0f;
            result += target.SensorSignatureModifier;

            return result;
        }


        public float GetAdjustedSensorRange(AbstractActor source, AbstractActor target = null)
        {
            float sensorRange = GetSensorRange(source);
            float signature = GetTargetSignature(target);
            float result = sensorRange * signature;
            // A target the source already sees at any level other than None gets
            // SensorHysteresisAdditive extra range, so once detected it is lost only somewhat
            // beyond the range at which it was found.
            if (target != null && source.VisibilityToTargetUnit(target) != VisibilityLevel.None)
                result += this.Combat.Constants.Visibility.SensorHysteresisAdditive;

            return result;
        }
        public float GetExtendedSensorRange(AbstractActor source, AbstractActor target)
        {
            // Scales the full adjusted range, hysteresis included.
            return GetAdjustedSensorRange(source, target) * this.Combat.Constants.Visibility.ExtendedSensorDistanceMultiplier;
        }

        private bool testHeightAt(MapTerrainDataCell terrainCell, MapEncounterLayerDataCell encounterCell, float projectedHeight, 
            string targetedBuildingGuid)
        {      
            // true means terrain blocks at this cell, the opposite sense to bresenhamHeightTest's
            // return. A cell holding the targeted building never blocks, whatever its height.
            if (encounterCell != null && string.IsNullOrEmpty(targetedBuildingGuid) == false
                && encounterCell.HasSpecifiedBuilding(targetedBuildingGuid) == true)
                    return false;

            if (terrainCell.height > projectedHeight)
                return true;

            return false;
        }

        private bool bresenhamHeightTest(Point p0, float height0, Point p1, float height1, string targetedBuildingGuid, 
            out Point collisionWorldPos)
        {
            // collisionWorldPos holds a grid cell, not a world position, and it stays at p1 unless
            // a cell on the line stops the walk.
            collisionWorldPos = p1;

            // check if both points are the same
            if (p0.X == p1.X && p0.Z == p1.Z)
                return true;

            bool testForBuilding = string.IsNullOrEmpty(targetedBuildingGuid) == false;
            // An endpoint outside the map counts as blocked, with the collision left at p1.
            if (this.Combat.MapMetaData.IsWithinBounds(p0) == false || this.Combat.MapMetaData.IsWithinBounds(p1) == false)
                return false;

            var linePoints = BresenhamLineUtil.BresenhamLine(p0, p1);
            float heightDif = height1 - height0;
            // The height change is split evenly over the line's cells and added before each test,
            // so the first cell is checked at height0 plus one step and the last at height1.
            // Example: 10 cells rising from 0 to 20 give steps of 2, checking 2, 4, and so on up
            // to 20.
            float heightStep = heightDif / linePoints.Count;
            float projHeight = height0;

            var mapMetaData = this.Combat.MapMetaData;
            var losGrid = this.Combat.EncounterLayerData;
            for (int i = 0; i < linePoints.Count; ++i)
            {
                projHeight += heightStep;
                var linePoint = linePoints[i];

                // Reaching a cell of the targeted building ends the walk as clear even if its
                // terrain stands higher, which is why this check comes before the height test.
                if (testForBuilding == true)
                {
                    // Both grid arrays are indexed [Z, X].
                    var encCell = losGrid.mapEncounterLayerDataCells[linePoint.Z, linePoint.X];
                    if (encCell.HasSpecifiedBuilding(targetedBuildingGuid) == true)
                    {
                        collisionWorldPos = linePoints[i];
                        return true;
                    }
                }

                var terrainCell = mapMetaData.mapTerrainDataCells[linePoint.Z, linePoint.X];
                if (terrainCell.height > projHeight)
                {
                    collisionWorldPos = linePoints[i];
                    return false;
                }
            }

            return true;
        }

        private float getProjectedHeightAt(Point p0, float height0, Point p1, float stepHeight)
        {
            // The projected height uses the larger of the x and z cell offsets from p0. Example:
            // p0 (0,0), p1 (3,5), height0 10 and step 2 give 5 steps, so 10 + 2 × 5 = 20.
            int distInSteps = Mathf.Max(Mathf.Abs(p1.X - p0.X), Mathf.Abs(p1.Z - p0.Z));
            float result = height0 + (stepHeight * distInSteps);
            return result;
        }


        private float bresenhamVisionTest(Point p0, float height0, Point p1, float height1, Vector3 unitDelta, string targetGuid)
        {
            // check if both points are the same
            if (p0.X == p1.X && p0.Z == p1.Z)
                return 0.0f;
            if (this.Combat.MapMetaData.IsWithinBounds(p0) == false || this.Combat.MapMetaData.IsWithinBounds(p1) == false)
                return float.MaxValue;

            // The per-step horizontal cost is cellSize scaled by the matching component of the
            // unit direction: steps that change X use the x share, and all other steps use the z
            // share.
            float x_cell_dist = Mathf.Abs(unitDelta.x) * MapMetaDataExporter.cellSize;
            float z_cel_dist = Mathf.Abs(unitDelta.z) * MapMetaDataExporter.cellSize;

            var linePoints = BresenhamLineUtil.BresenhamLine(p0, p1);
            float xDif = p1.X - p0.X;
            float zDif = p1.Z - p0.Z;
            float maxDif = Mathf.Max(Mathf.Abs(xDif), Mathf.Abs(zDif));

            float heightDif = height1 - height0;
            // Heights step by the larger axis offset, matching getProjectedHeightAt, rather than
            // by the number of points as in bresenhamHeightTest.
            float heightStep = heightDif / maxDif;
            float result = 0.0f;
            // Starting at 1 skips the source's own cell, which neither blocks nor adds cost.
            for (int i = 1; i < linePoints.Count; ++i)
            {
                // Calculate horizontal distance
                float cell_dist;
                if (linePoints[i].X != linePoints[i - 1].X)
                    cell_dist = x_cell_dist;
                else
                    cell_dist = z_cel_dist;

                float projHeight = getProjectedHeightAt(p0, height0, linePoints[i], heightStep);
                var terrainCell = this.Combat.MapMetaData.mapTerrainDataCells[linePoints[i].Z, linePoints[i].X];
                // Higher terrain ends the walk. If ObstructionGameLogic.GuidsMatchObjectOrRep
                // matches one of the cell's buildings to targetGuid, the cost so far is returned
                // because the target was reached; any other obstruction returns float.MaxValue.
                if (terrainCell.height > projHeight)
                {
                    // check if building is target
                    if (terrainCell.MapEncounterLayerDataCell.HasBuilding == true)
                    {
                        for (int j = 0; j < terrainCell.MapEncounterLayerDataCell.buildingList.Count; ++j)
                        {
                            var building = terrainCell.MapEncounterLayerDataCell.buildingList[j];
                            if (ObstructionGameLogic.GuidsMatchObjectOrRep(building.buildingGuid, targetGuid) == true)
                                return result;
                        }
                    }

                    return float.MaxValue;
                }
                // Each open cell adds its vision cost times its horizontal step, so the total is a
                // weighted distance that HasLineOfSight compares against a range.
                result += visCostOfCell(terrainCell, projHeight) * cell_dist;
            }
            return result;
        }
        private float visCostOfCell(MapTerrainDataCell cell, float height)
        {
            float result = 1.0f;
            // The cost is 1 unless the cell's priority design mask has a visibility multiplier
            // other than 1 and the sight line passes less than visibilityHeight above the ground.
            // Example: a multiplier of 2 over a step of 4 adds 8 instead of 4.
            var designMask = this.Combat.MapMetaData.GetPriorityDesignMask(cell);
            if (designMask != null)
                if (Mathf.Approximately(designMask.visibilityMultiplier, 1.0f) == false &&
                    height - cell.height < designMask.visibilityHeight)
                        result *= designMask.visibilityMultiplier;

            return result;
        }


        public Vector3 GetImpactPosition(AbstractActor attacker, ICombatant target, Vector3 attackPosition, Weapon weapon,
            ref int hitLocation)
        {
            // Without a game representation, the target's position is returned and hitLocation is
            // left untouched.
            Vector3 targetBodyPosition = target.CurrentPosition;
            if (target.GameRep != null)
            {
                targetBodyPosition = target.GameRep.GetHitPosition(hitLocation);

                // None or Invalid marks a miss; any other location is a hit at the position the
                // representation supplied.
                ArmorLocation aLoc = (ArmorLocation)hitLocation;
                if (aLoc == ArmorLocation.None || aLoc == ArmorLocation.Invalid)
                {
                    // Melee misses stay at the representation's hit position, with no raycast and
                    // no change to hitLocation.
                    if (weapon.Category == WeaponCategory.Melee)
                    {
                        return targetBodyPosition;
                    }

                    Vector3 LOSSourcePosition = attackPosition + attacker.HighestLOSPosition;
                    targetBodyPosition = target.GameRep.GetMissPosition(LOSSourcePosition, weapon);
                    // LRM misses drop straight down from 100 units above the miss point onto
                    // terrain, obstruction or default geometry, and deal no damage there. If
                    // nothing lies below, they fall through to the direct miss ray.
                    if (weapon.WeaponSubType == WeaponSubType.LRM5 || weapon.WeaponSubType == WeaponSubType.LRM10 ||
                        weapon.WeaponSubType == WeaponSubType.LRM15 || weapon.WeaponSubType == WeaponSubType.LRM20)
                    {
                        Ray rayDown = new Ray(targetBodyPosition + Vector3.up * 100.0f, Vector3.down);
                        RaycastHit raycastHit;
                        // The mask ORs one bit per named layer, and trigger colliders are ignored.
                        bool hitBelow = Physics.Raycast(rayDown, out raycastHit, 1000f, 
                            1 << LayerMask.NameToLayer("Terrain") | 1 << LayerMask.NameToLayer("Obstruction") 
                                | 1 << LayerMask.NameToLayer("Default"), QueryTriggerInteraction.Ignore);
                        if (hitBelow)
                        {
                            hitLocation = WeaponHitInfo.NoDamageLocation;
                            targetBodyPosition = raycastHit.point;
                            return targetBodyPosition;
                        }
                    }
                    
                    // Other misses fly from the attacker's LOS point toward the miss position. The
                    // first terrain, obstruction or default hit within 1000 units becomes a
                    // no-damage impact; otherwise the shot ends 500 units along as a miss.
                    Vector3 missDirection = (targetBodyPosition - LOSSourcePosition).normalized;
                    Ray missRay = new Ray(LOSSourcePosition, missDirection);
                    RaycastHit missRayHit;
                    bool rayHitSomething = Physics.Raycast(missRay, out missRayHit, 1000f, 
                        1 << LayerMask.NameToLayer("Terrain") | 1 << LayerMask.NameToLayer("Obstruction") 
                            | 1 << LayerMask.NameToLayer("Default"), QueryTriggerInteraction.Ignore);
                    if (rayHitSomething)
                    {
                        targetBodyPosition = missRayHit.point;
                        hitLocation = WeaponHitInfo.NoDamageLocation;
                    }
                    else
                    {
                        targetBodyPosition = LOSSourcePosition + missDirection * 500f;
                        hitLocation = WeaponHitInfo.MissLocation;
                    }
                }
                else
                {
                    // Building hits are moved to a point with line of fire by
                    // GetBuildingHitPosition before the VFX check.
                    if (target is Building)
                    {
                        targetBodyPosition = GetBuildingHitPosition(attacker, target as Building, attackPosition, 
                            weapon, targetBodyPosition);
                    }

                    Vector3 highestLOSPosition = attackPosition + attacker.HighestLOSPosition;
                    Vector3 deltaPosition = targetBodyPosition - highestLOSPosition;
                    Ray ray = new Ray(highestLOSPosition, deltaPosition.normalized);

                    RaycastHit vfxHit;
                    int layerMask = 1 << LayerMask.NameToLayer("VFXOnly");
                    // A collider on the VFXOnly layer lying between the attacker and the hit,
                    // within the segment's length, takes the impact point; hitLocation keeps the
                    // hit.
                    bool hitVfxCollider = Physics.Raycast(ray, out vfxHit, deltaPosition.magnitude, layerMask, QueryTriggerInteraction.Ignore);
                    if (hitVfxCollider)
                    {
                        targetBodyPosition = vfxHit.point;
                    }
                }
            }
            return (targetBodyPosition);
        }


        private Vector3 GetBuildingHitPosition(AbstractActor attacker, Building target, Vector3 attackPosition, 
            Weapon weapon, Vector3 origHitPosition)
        {
            // result keeps the given hit position only when the building has no representation;
            // otherwise it starts at the base collider's centre.
            Vector3 result = origHitPosition;
            Vector3 sourcePos = attackPosition + attacker.HighestLOSPosition;
            string targetGuid = target.GUID;
            Vector3 collision = Vector3.zero;

            // test against base
            bool baseLOF = false;
            if (target.BuildingRep != null)
            {
                if (target.BuildingRep.BaseCollider == null)
                {
                    // The first child collider is stored on the representation on first use, so
                    // later calls reuse it.
                    target.BuildingRep.BaseCollider = target.BuildingRep.GetComponentInChildren<Collider>();
                }

                Vector3 targetCenter = target.BuildingRep.BaseCollider.bounds.center;
                result = targetCenter;

                // baseLOF records whether the centre itself can be hit within the weapon's
                // MaxRange.
                if (this.HasLineOfFire(sourcePos, targetCenter, targetGuid, weapon.MaxRange, out collision) == true)
                    baseLOF = true;
            }

            // run through locations - if you hit one and you hadn't hit center before then you're aiming for that - otherwise lerp between current and new target
            for (int i = 0; i < target.LOSTargetPositions.Length; ++i)
            {
                if (this.HasLineOfFire(sourcePos, target.LOSTargetPositions[i], targetGuid, weapon.MaxRange, 
                    out collision) == true)
                {
                    // Once some aim point is known to be hittable, later clear positions only
                    // nudge it 0 to 15% toward themselves, and only if the nudged point is still
                    // clear.
                    if (baseLOF == true)
                    {
                        // we hit this one, but center LOF was possible - move bias towards this one
                        Vector3 tempPos = Vector3.Lerp(result, target.LOSTargetPositions[i], UnityEngine.Random.Range(0.0f, 0.15f));
                        if (this.HasLineOfFire(sourcePos, tempPos, targetGuid, weapon.MaxRange, out collision) == true)
                            result = tempPos;
                    }
                    else
                    {
                        // lerp between current target and the position with random chance to abort
                        Vector3 tempPos = result;
                        for (int j = 0; j < 10; ++j)
                        {
                            // Each try moves a further 10 to 60% from the last tried point toward
                            // the clear position, compounding over at most ten tries, and the
                            // first clear point is kept.
                            tempPos = Vector3.Lerp(tempPos, target.LOSTargetPositions[i],
                                UnityEngine.Random.Range(0.1f, 0.6f));
                            if (this.HasLineOfFire(sourcePos, tempPos, targetGuid, weapon.MaxRange, out collision) == true)
                            {
                                result = tempPos;
                                baseLOF = true;
                                break;
                            }
                        }

                        // If no intermediate point was clear, the position itself is used, since
                        // its own line of fire was just confirmed; baseLOF then limits later
                        // positions to nudges.
                        if (baseLOF == false)
                        {
                            result = target.LOSTargetPositions[i];
                            baseLOF = true;
                        }
                    }
                }
            }

            // lastly, raycast to determine hit collision point on building for drawing
            Ray ray = new Ray(sourcePos, result - sourcePos);
            RaycastHit hit;
            // The ray reaches up to 1000 units; when it misses the base collider, the unprojected
            // aim point is returned instead of a surface point.
            if (target.BuildingRep.BaseCollider.Raycast(ray, out hit, 1000.0f) == true)
                return hit.point;

            return result;
        }
    }
}
