/*
 * Memoizes two line-of-fire queries for the current combat: a yes/no check of whether a shooter
 * can fire on a target, and a line-of-fire level with its collision point. Each public query first
 * compares the turn director's current round and phase with the stamp saved at the last reset; on
 * any change it replaces both dictionaries, so results never outlive the phase they were computed
 * in. It then builds a value key from every input, returns the stored answer on a hit, or calls
 * the uncached game method and stores its answer on a miss.
 */
using BattleTech;
using System;
using System.Collections.Generic;
using UnityEngine;

public class LOFCache
{
    /// <summary>
    /// Source of the turn director, for the round/phase stamp, and of the uncached line-of-fire
    /// level query.
    /// </summary>
    CombatGameState Combat;

    /// <summary>
    /// Round and phase for which both dictionaries currently hold results; one stamp covers both
    /// caches, so a call to either method can clear both.
    /// </summary>
    int lastWrittenRound;
    int lastWrittenPhase;
    /// <summary>
    /// Counters bumped on every query and on each hit or miss; they are not reset when the cache
    /// is.
    /// </summary>
    int numCacheHits;
    int numCacheMisses;
    int numCacheCalls;

    /// <summary>
    /// Yes/no line-of-fire results, keyed by shooter, target, weapon range, both poses and
    /// indirect-fire capability.
    /// </summary>
    Dictionary<LOFCacheKey, bool> lofCache;
    /// <summary>
    /// Line-of-fire level plus collision point, keyed by source, source position, target, target
    /// position and target rotation.
    /// </summary>
    Dictionary<LOFLevelCacheKey, LOFCachedData> lofLevelCache;

    public LOFCache(CombatGameState combat)
    {
        Combat = combat;
        numCacheHits = 0;
        numCacheMisses = 0;
        numCacheCalls = 0;

        // The -1/-1 stamp makes the first query in a different round or phase start with fresh
        // dictionaries.
        this.ResetCache(-1, -1);
    }

    /// <summary>
    /// Allocates new dictionaries rather than clearing the old ones, and records the stamp they now
    /// belong to.
    /// </summary>
    private void ResetCache(int lastWrittenRound, int lastWrittenPhase)
    {
        this.lastWrittenRound = lastWrittenRound;
        this.lastWrittenPhase = lastWrittenPhase;
        lofCache = new Dictionary<LOFCacheKey, bool>();
        lofLevelCache = new Dictionary<LOFLevelCacheKey, LOFCachedData>();
    }

    /// <summary>
    /// Uses the weapon's range and indirect-fire flag and the current poses of both units.
    /// </summary>
    public bool UnitHasLOFToTarget(AbstractActor shootingUnit, ICombatant targetUnit, Weapon weapon)
    {
        return UnitHasLOFToTargetAtTargetPosition(shootingUnit, targetUnit, weapon.MaxRange,
            shootingUnit.CurrentPosition, shootingUnit.CurrentRotation,
            targetUnit.CurrentPosition, targetUnit.CurrentRotation, weapon.IndirectFireCapable);
    }

    /// <summary>
    /// For a hypothetical shooter pose against the target where it stands now.
    /// </summary>
    public bool UnitHasLOFToTarget(AbstractActor shootingUnit, ICombatant targetUnit, float weaponMaxRange,
        Vector3 shootingUnitPosition, Quaternion shootingUnitRotation, bool weaponIndirectFireCapable)
    {
        return UnitHasLOFToTargetAtTargetPosition(shootingUnit, targetUnit, weaponMaxRange,
            shootingUnitPosition, shootingUnitRotation,
            targetUnit.CurrentPosition, targetUnit.CurrentRotation, weaponIndirectFireCapable);
    }

    public bool UnitHasLOFToTargetAtTargetPosition(AbstractActor shootingUnit, ICombatant targetUnit,
        float weaponMaxRange, Vector3 shootingUnitPosition, Quaternion shootingUnitRotation,
        Vector3 targetUnitPosition, Quaternion targetRotation, bool weaponIndirectFireCapable)
    {
        int round = Combat.TurnDirector.CurrentRound;
        int phase = Combat.TurnDirector.CurrentPhase;
        // Either value differing is enough; a new phase in the same round still drops every cached
        // answer.
        if (round != lastWrittenRound || phase != lastWrittenPhase)
        {
            this.ResetCache(round, phase);
        }
        numCacheCalls++;

        // The key holds the units themselves, so two different units at the same pose get separate
        // entries.
        LOFCacheKey key = new LOFCacheKey(shootingUnit, targetUnit, weaponMaxRange,
            shootingUnitPosition, shootingUnitRotation, targetUnitPosition, targetRotation, weaponIndirectFireCapable);
        if (lofCache.ContainsKey(key))
        {
            numCacheHits++;
            return lofCache[key];
        }
        numCacheMisses++;
        // Only misses reach the game's own line-of-fire check; its result, true or false, is
        // stored so repeat calls are not recomputed.
        bool result = shootingUnit.HasLOFToTargetUnitAtTargetPosition(targetUnit, weaponMaxRange,
            shootingUnitPosition, shootingUnitRotation,
            targetUnitPosition, targetRotation, weaponIndirectFireCapable);
        lofCache[key] = result;
        return result;
    }

    /// <summary>
    /// Same stale-stamp reset and hit/miss flow as the yes/no query, but the collision point is
    /// returned through the out parameter on both paths.
    /// </summary>
    public LineOfFireLevel GetLineOfFire(AbstractActor source, Vector3 sourcePosition, ICombatant target, Vector3 targetPosition, Quaternion targetRotation, out Vector3 collisionWorldPos)
    {
        int round = Combat.TurnDirector.CurrentRound;
        int phase = Combat.TurnDirector.CurrentPhase;
        if (round != lastWrittenRound || phase != lastWrittenPhase)
        {
            this.ResetCache(round, phase);
        }
        numCacheCalls++;

        LOFCachedData cacheData;
        // Source rotation is not among the inputs, so calls differing only in how the source faces
        // share one entry.
        LOFLevelCacheKey key = new LOFLevelCacheKey(source, sourcePosition, target, targetPosition, targetRotation);
        if (lofLevelCache.ContainsKey(key))
        {
            numCacheHits++;
            cacheData = lofLevelCache[key];
            collisionWorldPos = cacheData.CollisionWorldPos;
            return cacheData.Level;
        }
        numCacheMisses++;
        // The uncached call fills collisionWorldPos, which is then stored together with the level.
        LineOfFireLevel result = Combat.LOS.GetLineOfFireUncached(source, sourcePosition, target, targetPosition, targetRotation, out collisionWorldPos);
        cacheData = new LOFCachedData(result, collisionWorldPos);
        lofLevelCache[key] = cacheData;
        return result;
    }

    /// <summary>
    /// Value key for the yes/no cache; equality and hash both cover all eight fields so equal
    /// inputs find the same dictionary entry.
    /// </summary>
    private class LOFCacheKey : IEquatable<LOFCacheKey>
    {
        AbstractActor shootingUnit;
        ICombatant targetUnit;
        float weaponMaxRange;
        Vector3 shootingUnitPosition;
        Quaternion shootingUnitRotation;
        Vector3 targetUnitPosition;
        Quaternion targetRotation;
        bool weaponIndirectFireCapable;

        public LOFCacheKey(AbstractActor shootingUnit, ICombatant targetUnit, float weaponMaxRange,
            Vector3 shootingUnitPosition, Quaternion shootingUnitRotation,
            Vector3 targetUnitPosition, Quaternion targetRotation, bool weaponIndirectFireCapable)
        {
            this.shootingUnit = shootingUnit;
            this.targetUnit = targetUnit;
            this.weaponMaxRange = weaponMaxRange;
            this.shootingUnitPosition = shootingUnitPosition;
            this.shootingUnitRotation = shootingUnitRotation;
            this.targetUnitPosition = targetUnitPosition;
            this.targetRotation = targetRotation;
            this.weaponIndirectFireCapable = weaponIndirectFireCapable;
        }

        public override int GetHashCode()
        {
            // Folds each field with multiply-by-19 and add; arithmetic wraps on overflow in C#'s
            // default unchecked context. If every field hashed to 0, the seven steps give 19^7 =
            // 893871739.
            int hash = 1;
            hash = 19 * hash + shootingUnit.GetHashCode();
            hash = 19 * hash + targetUnit.GetHashCode();
            hash = 19 * hash + weaponMaxRange.GetHashCode();
            hash = 19 * hash + shootingUnitPosition.GetHashCode();
            hash = 19 * hash + shootingUnitRotation.GetHashCode();
            hash = 19 * hash + targetUnitPosition.GetHashCode();
            hash = 19 * hash + targetRotation.GetHashCode();
            // Adds the flag as 0 or 1 after tripling; in the all-zero example 3 × 893871739 =
            // 2681615217 wraps to -1613352079.
            hash = 3 * hash + (weaponIndirectFireCapable ? 1 : 0);
            return hash;
        }

        public override bool Equals(object otherObj)
        {
            // A non-null object of another type casts to null here and is then rejected by the
            // typed Equals.
            LOFCacheKey other = otherObj as LOFCacheKey;
            if (otherObj == null) { return false; }
            return this.Equals(other);
        }

        public bool Equals(LOFCacheKey other)
        {
            // Units are compared by reference; vectors and quaternions use Unity's == operators.
            return other != null &&
            this.shootingUnit == other.shootingUnit &&
            this.targetUnit == other.targetUnit &&
            this.weaponMaxRange == other.weaponMaxRange &&
            this.shootingUnitPosition == other.shootingUnitPosition &&
            this.shootingUnitRotation == other.shootingUnitRotation &&
            this.targetUnitPosition == other.targetUnitPosition &&
            this.targetRotation == other.targetRotation &&
            this.weaponIndirectFireCapable == other.weaponIndirectFireCapable;
        }
    }

    /// <summary>
    /// Value key for the level cache, built from the five inputs of GetLineOfFire.
    /// </summary>
    private class LOFLevelCacheKey : IEquatable<LOFLevelCacheKey>
    {
        AbstractActor shootingUnit;
        Vector3 shootingUnitPosition;
        ICombatant targetUnit;
        Vector3 targetUnitPosition;
        Quaternion targetRotation;

        public LOFLevelCacheKey(AbstractActor shootingUnit, Vector3 shootingUnitPosition,
            ICombatant targetUnit, Vector3 targetUnitPosition, Quaternion targetRotation
        )
        {
            this.shootingUnit = shootingUnit;
            this.shootingUnitPosition = shootingUnitPosition;
            this.targetUnit = targetUnit;
            this.targetUnitPosition = targetUnitPosition;
            this.targetRotation = targetRotation;
        }

        public override int GetHashCode()
        {
            int hash = 1;
            hash = 19 * hash + shootingUnit.GetHashCode();
            hash = 19 * hash + shootingUnitPosition.GetHashCode();
            hash = 19 * hash + targetUnit.GetHashCode();
            hash = 19 * hash + targetUnitPosition.GetHashCode();
            hash = 19 * hash + targetRotation.GetHashCode();
            return hash;
        }

        public override bool Equals(object otherObj)
        {
            LOFLevelCacheKey other = otherObj as LOFLevelCacheKey;
            if (otherObj == null) { return false; }
            return this.Equals(other);
        }

        public bool Equals(LOFLevelCacheKey other)
        {
            return other != null &&
                this.shootingUnit == other.shootingUnit &&
                this.shootingUnitPosition == other.shootingUnitPosition &&
                this.targetUnit == other.targetUnit &&
                this.targetUnitPosition == other.targetUnitPosition &&
                this.targetRotation == other.targetRotation;
        }
    }

    /// <summary>
    /// Holds the two outputs of one uncached level query so a hit can return both.
    /// </summary>
    private class LOFCachedData
    {
        public LineOfFireLevel Level;
        public Vector3 CollisionWorldPos;

        public LOFCachedData(LineOfFireLevel level, Vector3 CollisionWorldPos)
        {
            this.Level = level;
            this.CollisionWorldPos = CollisionWorldPos;
        }
    }
}
