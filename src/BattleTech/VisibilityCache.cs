/*
 * Tracks how well each actor and each team can see opposing combatants. A VisibilityCache belongs
 * to one actor, computes its level to each non-friendly combatant from the line-of-sight system,
 * and registers as a child of its team's SharedVisibilityCache. A SharedVisibilityCache keeps the
 * best level its reporting children hold for each target, and it can itself report to a parent,
 * forming a chain. Only a cache that does not report upward publishes change messages, so chains
 * must be rebuilt from the bottom up. After reciprocal updates, AI teams on this machine alert
 * their lances about units they see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The constructor adds this cache to the team's shared cache, so the actor's team and that
    /// team's VisibilityCache must exist first.
    /// </summary>
    public class VisibilityCache : VisibilityCacheBase
    {
        private AbstractActor OwningActor { get; set; }

        public VisibilityCache(AbstractActor OwningActor, bool ReportVisibilityToParent) : base(OwningActor.Combat, OwningActor.team.GUID, OwningActor.team.VisibilityCache, ReportVisibilityToParent)
        {
            this.OwningActor = OwningActor;
            this.Combat = OwningActor.Combat;
            ParentCache.AddChildCache(this);
        }

        /// <summary>
        /// Refreshes this actor's entry for every combatant not friendly to its team, and
        /// combatants with no team are always included. Nothing is published here; messages go out
        /// when a shared cache rebuilds.
        /// </summary>
        public void RebuildCache(List<ICombatant> allCombatants)
        {
            for (var i = 0; i < allCombatants.Count; i++)
            {
                if (allCombatants[i].team != null &&
                    this.HostilityMatrix.IsFriendly(this.TeamGuid, allCombatants[i].team.GUID))
                    continue;

                CalcVisValueToTarget(allCombatants[i]);
            }
        }

        /// <summary>
        /// Updates both directions: this actor's view of each non-friendly combatant and each such
        /// actor's view of this one. Every shared cache reached is then rebuilt, and AI alerts are
        /// checked last.
        /// </summary>
        public void UpdateCacheReciprocal(List<ICombatant> allCombatants)
        {
            var ReportingCaches = new List<SharedVisibilityCache>();
            ReportingCaches.Add(this.ParentCache);

            for (var i = 0; i < allCombatants.Count; i++)
            {
                if (allCombatants[i].team != null &&
                    this.HostilityMatrix.IsFriendly(this.TeamGuid, allCombatants[i].team.GUID))
                    continue;

                CalcVisValueToTarget(allCombatants[i]);
                AbstractActor actor;
                if (( actor = allCombatants[i] as AbstractActor) != null)
                {
                    actor.RebuildVisibilityCache(this.OwningActor);
                    // Only parents of caches that report upward are collected, each once, seeded
                    // with this actor's own team cache.
                    if (actor.VisibilityCache.ReportVisibilityToParent && !ReportingCaches.Contains(actor.VisibilityCache.ParentCache))
                    {
                        ReportingCaches.Add(actor.VisibilityCache.ParentCache);
                    }

                }
            }

            // Count is read on each pass, so parents appended inside the loop are rebuilt too.
            // This climbs each chain until a cache that does not report upward, rebuilding
            // children before the parents that read them.
            for (var i = 0; i < ReportingCaches.Count; i++)
            {
                ReportingCaches[i].RebuildCache(allCombatants);
                if (ReportingCaches[i].ReportVisibilityToParent)
                    ReportingCaches.Add(ReportingCaches[i].ParentCache);
            }

            checkForAlert();
        }

        // check to see if any new visibility combinations require an alert of other units
        internal void checkForAlert()
        {
            // Only AI teams thinking on this machine are checked. For each of their living,
            // non-phase-tracked units, every living unit on any other team is scanned.
            for (var b = 0; b < this.Combat.TurnDirector.TurnActors.Count; b++)
            {
                var team1 = this.Combat.TurnDirector.TurnActors[b];
                if (team1 == null)
                    continue;

                var aiTeam = team1 as AITeam;
                var shouldSkip = aiTeam == null || !aiTeam.ThinksOnThisMachine;

                if (shouldSkip) continue;

                for (var r = 0; r < team1.units.Count; r++)
                {
                    var teamUnit1 = team1.units[r];
                    if (teamUnit1.IsDead || teamUnit1.IsPhaseTracked)
                        continue;

                    for (var team2Index = 0; team2Index < this.Combat.TurnDirector.TurnActors.Count; team2Index++)
                    {
                        var team2 = this.Combat.TurnDirector.TurnActors[team2Index];

                        if (team2 == null)
                            continue;

                        // This is true when both entries are the same team, which is skipped.
                        // Every different team is scanned, with no hostility check.
                        var isOppositeTeam = team1.GUID == team2.GUID;

                        if (isOppositeTeam)
                            continue;

                        for (var r2 = 0; r2 < team2.units.Count; r2++)
                        {
                            var teamUnit2 = team2.units[r2];

                            if (teamUnit2.IsDead)
                                continue;

                            if (teamUnit1.VisibilityToTargetUnit(teamUnit2) > VisibilityLevel.None)
                            {
                                teamUnit1.AlertLance();

                                if (teamUnit1.lance != null)
                                    this.Combat.MessageCenter.PublishMessage(new LanceDetectedMessage(teamUnit2.GUID, teamUnit1.lance.GUID));

                                // Stops scanning this team at the first visible unit, so a unit
                                // raises at most one alert per other team on each call.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both non-cached checks defer to the owning actor and bypass the cache.
        /// </summary>
        public override bool CanDetectPositionNonCached(Vector3 worldPos, AbstractActor target)
        {
            return this.OwningActor.CanDetectPositionNonCached(worldPos, target);
        }

        public override bool CanSeeTargetAtPositionNonCached(Vector3 worldPos, Quaternion rotation, AbstractActor target)
        {
            return OwningActor.CanSeeTargetAtPositionNonCached(worldPos, rotation, target);
        }


        /// <summary>
        /// Writes and returns the entry for target. A dead owner sees everything as Unseen.
        /// Otherwise the LOS system supplies the visibility and line-of-fire levels plus
        /// blockedPos, and the entry is attributed to this actor's team, lance and GUID.
        /// </summary>
        public VisibilityLevelAndAttribution CalcVisValueToTarget(ICombatant target)
        {
            if (OwningActor.IsDead)
            {
                VisLevelCache[target.GUID] = VisibilityLevelAndAttribution.Unseen;
            }
            else
            {
                var visLevel = this.Combat.LOS.GetVisibilityToTarget(OwningActor, target);
                Vector3 blockedPos;
                LineOfFireLevel losLevel = Combat.LOS.GetLineOfFire(OwningActor, target, out blockedPos);
                // A dead target keeps its level only under full line of sight; anything less, such
                // as a sensor blip, drops to None.
                if (target.IsDead && visLevel < VisibilityLevel.LOSFull)
                {
                    visLevel = VisibilityLevel.None;
                }

                VisibilityLevelAndAttribution visAtt = new VisibilityLevelAndAttribution(visLevel, losLevel, blockedPos, OwningActor.TeamId, OwningActor.LanceId, OwningActor.GUID);
                VisLevelCache[target.GUID] = visAtt;
            }

            return VisLevelCache[target.GUID];
        }

    }

    public class SharedVisibilityCache : VisibilityCacheBase
    {
        /// <summary>
        /// Holds the caches merged into this one. All of them, reporting or not, are asked by the
        /// non-cached checks below.
        /// </summary>
        public List<VisibilityCacheBase> ChildCaches = new List<VisibilityCacheBase>();

        /// <summary>
        /// Does nothing while loading a save. Otherwise it adds each current unit's cache as a
        /// child and logs an error when the team already has units.
        /// </summary>
        public SharedVisibilityCache(Team team, SharedVisibilityCache parentCache, bool ReportVisibilityToParent) : base(team.Combat, team.GUID, parentCache, ReportVisibilityToParent)
        {
            if (team.Combat.IsLoadingFromSave)
                return;

            if (team.units.Count > 0)
                Debug.LogError("HEY, I THOUGHT THIS WASN'T CALLED");

            for (var i = 0; i < team.units.Count; i++)
            {
                this.ChildCaches.Add(team.units[i].VisibilityCache);
            }

        }

        /// <summary>
        /// Top-level form: it has no parent and does not report upward, so this cache publishes
        /// visibility messages.
        /// </summary>
        public SharedVisibilityCache(CombatGameState Combat, Team team) : base(Combat, team.GUID, default(SharedVisibilityCache), false)
        {
        }

        public void AddChildCache(VisibilityCacheBase Cache)
        {
            this.ChildCaches.Add(Cache);
        }

        public void RemoveChildCache(VisibilityCacheBase Cache)
        {
            this.ChildCaches.Remove(Cache);
        }

        /// <summary>
        /// Recomputes the merged level for each non-friendly combatant, which also publishes change
        /// messages. Living actors seen at any level are remembered with their current position,
        /// and the highest such level goes to checkForContact.
        /// </summary>
        public void RebuildCache(List<ICombatant> allCombatants)
        {
            var teamCacheViz = VisibilityLevel.None;

            for (var i = 0; i < allCombatants.Count; i++)
            {
                if (allCombatants[i].team != null && this.HostilityMatrix.IsFriendly(this.TeamGuid, allCombatants[i].team.GUID))
                    continue;
                var cacheViz = getSharedValue(allCombatants[i]).VisibilityLevel;

                AbstractActor actor;

                if ((actor = allCombatants[i] as AbstractActor) != null && cacheViz > VisibilityLevel.None && !actor.IsDead)
                {
                    if (cacheViz > teamCacheViz)
                    {
                        teamCacheViz = cacheViz;
                    }

                    if (!this.previouslyDetectedEnemyUnits.Contains(actor))
                    {
                        this.previouslyDetectedEnemyUnits.Add(actor);
                    }

                    this.previouslyDetectedEnemyLocations[actor] = actor.CurrentPosition;
                }
            }

            checkForContact(teamCacheViz);
        }

        /// <summary>
        /// Takes the highest level among children that report to parent; on ties the first child's
        /// attribution wins. The stored entry is replaced only when the level changes. Example:
        /// stored None, children report a blip and LOSFull, result LOSFull, so the level message
        /// and the LOS-acquired message go out but the blip-acquired message does not.
        /// </summary>
        private VisibilityLevelAndAttribution getSharedValue(ICombatant target)
        {
            var visibilityLevelAndAttribution = VisibilityLevelAndAttribution.Unseen;

            for (var i = 0; i < this.ChildCaches.Count; i++)
            {
                if (this.ChildCaches[i].ReportVisibilityToParent)
                {
                    VisibilityLevelAndAttribution cacheVis = this.ChildCaches[i].VisibilityToTarget(target);
                    if (cacheVis.VisibilityLevel > visibilityLevelAndAttribution.VisibilityLevel)
                        visibilityLevelAndAttribution = cacheVis;
                }
            }

            var oldAttribution = VisLevelCache.ContainsKey(target.GUID) ? VisLevelCache[target.GUID] : VisibilityLevelAndAttribution.Unseen;

            var shouldRefreshCache = visibilityLevelAndAttribution.VisibilityLevel != oldAttribution.VisibilityLevel;

            if (shouldRefreshCache)
            {
                VisLevelCache[target.GUID] = visibilityLevelAndAttribution;
            }

            AbstractActor actor;

            if ((actor = target as AbstractActor) != null)
            {
                if (shouldRefreshCache && !ReportVisibilityToParent)
                {
                    // Sent on any level change, a drop included.
                    this.Combat.MessageCenter.PublishMessage(new VisibilityLevelIncreasedMessage(visibilityLevelAndAttribution, oldAttribution, target.GUID));
                    if (oldAttribution.VisibilityLevel == VisibilityLevel.None && visibilityLevelAndAttribution.VisibilityLevel > VisibilityLevel.None && visibilityLevelAndAttribution.VisibilityLevel < VisibilityLevel.LOSFull)
                    {
                        this.Combat.MessageCenter.PublishMessage(new VisibilityBlipAcquiredMessage(visibilityLevelAndAttribution, target.GUID));
                    }
                    if (oldAttribution.VisibilityLevel < VisibilityLevel.LOSFull && visibilityLevelAndAttribution.VisibilityLevel == VisibilityLevel.LOSFull)
                    {
                        this.Combat.MessageCenter.PublishMessage(new VisibilityLOSAcquiredMessage(visibilityLevelAndAttribution, target.GUID));
                    }
                }

                // Actors hear of changes only from the top-level cache of a team friendly to the
                // local player.
                if (!this.ReportVisibilityToParent && this.HostilityMatrix.IsLocalPlayerFriendly(this.TeamGuid) &&
                    oldAttribution.VisibilityLevel != visibilityLevelAndAttribution.VisibilityLevel)
                {
                    actor.OnPlayerVisibilityChanged(visibilityLevelAndAttribution.VisibilityLevel);
                }
            }
            else
            {
                // Among non-actors, only tab-targetable buildings trigger a message; other
                // combatants are stored without notice.
                if (!this.ReportVisibilityToParent && this.HostilityMatrix.IsLocalPlayerFriendly(this.TeamGuid))
                {
                    var structure = target as Building;
                    if (structure != null && structure.IsTabTarget && oldAttribution.VisibilityLevel != visibilityLevelAndAttribution.VisibilityLevel)
                    {
                        this.Combat.MessageCenter.PublishMessage(new PlayerVisibilityChangedMessage(structure.GUID));
                    }
                }
            }


            return visibilityLevelAndAttribution;
        }

        /// <summary>
        /// True when any child can detect the position; false when there are no children.
        /// </summary>
        public override bool CanDetectPositionNonCached(Vector3 worldPos, AbstractActor target)
        {
            for (var i = 0; i < this.ChildCaches.Count; i++)
            {
                if (ChildCaches[i].CanDetectPositionNonCached(worldPos, target))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same any-child rule, for sight from a given position and rotation.
        /// </summary>
        public override bool CanSeeTargetAtPositionNonCached(Vector3 worldPos, Quaternion rotation, AbstractActor target)
        {
            for (var i = 0; i < this.ChildCaches.Count; i++)
            {
                if (ChildCaches[i].CanSeeTargetAtPositionNonCached(worldPos, rotation, target))
                    return true;
            }

            return false;
        }
    }
}
