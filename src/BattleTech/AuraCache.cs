/*
 * Keeps, for one actor, its distances to other actors so aura effects can be added and removed as
 * units move. currentDistances holds the last distance at which auras were evaluated, and
 * newDistances records the current pass and marks pairs already visited. UpdateAllAuras recomputes
 * every pair of actors once, while UpdateAurasToActor recomputes only the pairs involving one
 * moving actor, optionally as a move preview. When a distance is new or has changed, each aura
 * ability of the other actor is checked against range and IsActive. Effects are then created or
 * cancelled under a composite id, and activation or deactivation messages are published.
 */
using ZENVORIA.Logging;
using ZENVORIA.Math;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    public class AuraCache
    {
        [NonSerialized, fastJSON.JsonIgnore]
        private static readonly ILog abilityLogger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.AbilitiesAndEffects", LogLevel.Warning);

        /// <summary>
        /// Keyed by the other actor's GUID; a distance equal to the stored one skips all aura work
        /// for that actor.
        /// </summary>
        private Dictionary<string, float> currentDistances = new Dictionary<string, float>();
        /// <summary>
        /// Cleared only by ResetForFullRebuild; during UpdateAllAuras it also serves as the visited
        /// set.
        /// </summary>
        private Dictionary<string, float> newDistances = new Dictionary<string, float>();

        

        public AuraCache(AbstractActor owner)
        {
            this.Owner = owner;
        }

        private AbstractActor Owner { get; set; }
        private void ResetForFullRebuild()
        {
            newDistances.Clear();
        }

        private bool HasAlreadyChecked(string guid)
        {
            return newDistances.ContainsKey(guid);
        }

        /// <summary>
        /// One id per source actor, ability, effect and target, so the same effect from the same
        /// source never stacks twice on one owner and can be found again for removal.
        /// </summary>
        private static string GetEffectID(AbstractActor fromActor, Ability fromAbility, EffectData fromEffect, AbstractActor target)
        {
            return string.Format("{0}-{1}-{2}-{3}", fromActor.GUID, fromAbility.Def.Id, fromEffect.Description.Id, target.GUID);
        }

        /// <summary>
        /// Example with actors A, B and C: when i is A, the pairs A-B and A-C are measured and B
        /// and C each record A. When i is B, A is skipped because B has recorded it, and B-C is
        /// measured; when i is C, both are skipped. Each pair is handled once.
        /// </summary>
        public static void UpdateAllAuras(List<AbstractActor> actors)
        {
            // Step 1: Reset everyone's new distance counters
            for (int i = 0; i < actors.Count; i++)
            {
                // Every cache must be cleared before any pair is measured, or stale entries would
                // make pairs be skipped.
                actors[i].AuraCache.ResetForFullRebuild();
            }

            // Step 2: Check who matches whom and record distance
            for (int i = 0; i < actors.Count; i++)
            {

                // A's world position
                Vector3 actorAWorldPosition = actors[i].CurrentPosition;
                for (int j = 0; j < actors.Count; j++)
                {
                    // Don't check self
                    if (i == j)
                    {
                        continue;
                    }

                    // If we've already processed this actor, skip
                    if (actors[i].AuraCache.HasAlreadyChecked(actors[j].GUID))
                    {
                        continue;
                    }

                    // B's world position
                    Vector3 actorBWorldPosition = actors[j].CurrentPosition;

                    float distance = Vector3.Distance(actorAWorldPosition, actorBWorldPosition);

                    // Tell A about B
                    actors[i].AuraCache.UpdateAuras(actors[j], distance, false);

                    // Tell B about A
                    actors[j].AuraCache.UpdateAuras(actors[i], distance, false);
                }
            }
        }

        /// <summary>
        /// Only pairs involving movingActor are updated, and its distance is taken from
        /// movingActorPosition, so a planned position can be evaluated before the actor is there.
        /// </summary>
        public static void UpdateAurasToActor(List<AbstractActor> actors, AbstractActor movingActor, Vector3 movingActorPosition, bool isMovePreview)
        {
            // Check who matches whom and record distance
            for (int i = 0; i < actors.Count; i++)
            {
                // Don't check self
                if (actors[i] == movingActor)
                {
                    continue;
                }

                // In move preview mode, actors that are already moving are not
                // updated until they're done
                if (isMovePreview && actors[i].MovingToPosition != null)
                {
                    continue;
                }

                // B's world position
                Vector3 actorBWorldPosition = actors[i].CurrentPosition;

                // Distance from the moving actor's position
                float distanceFrom = Vector3.Distance(movingActorPosition, actorBWorldPosition);

                // Tell A about B
                movingActor.AuraCache.UpdateAuras(actors[i], distanceFrom, isMovePreview);

                // Tell B about A
                actors[i].AuraCache.UpdateAuras(movingActor, distanceFrom, isMovePreview);
            }
        }

        /// <summary>
        /// The distance is recorded in newDistances before the comparison so the full-rebuild
        /// visited check sees this actor even when nothing changes.
        /// </summary>
        private void UpdateAuras(AbstractActor fromActor, float distance, bool isMovePreview)
        {
            newDistances[fromActor.GUID] = distance;

            // If it's our first time seeing this actor, or the distance is different
            if (!currentDistances.ContainsKey(fromActor.GUID) ||
                !NvMath.FloatsAreEqual(currentDistances[fromActor.GUID], newDistances[fromActor.GUID]))
            {
                // Update all effects that need updating
                for (int i = 0; i < fromActor.AuraAbilities.Count; i++)
                {
                    // This cache evaluates the other actor's auras on its owner, which is why
                    // UpdateAllAuras and UpdateAurasToActor call both caches of a pair.
                    UpdateAura(fromActor, fromActor.AuraAbilities[i], distance, isMovePreview);
                }

                // Finally, store the distance
                currentDistances[fromActor.GUID] = distance;
            }
        }

        private void UpdateAura(AbstractActor fromActor, Ability auraAbility, float distance, bool isMovePreview)
        {
            // Fetched once per ability: every effect the source actor created on this cache's
            // owner.
            List<Effect> existingEffects = Owner.Combat.EffectManager.GetAllEffectsCreatedBy(fromActor.GUID).FindAll(x => x.targetID == Owner.GUID);

            bool effectWasAdded = false, effectWasRemoved = false;

            // For each effect, check if we match the criteria
            for (int i = 0; i < auraAbility.Def.EffectData.Count; i++)
            {
                // Effects whose target type does not fit the relationship between the two actors
                // are skipped.
                if (ShouldAffectThisActor(fromActor, auraAbility.Def.EffectData[i]))
                {
                    // If the aura is active and we're within range
                    if (auraAbility.IsActive &&
                        distance < auraAbility.Def.EffectData[i].targetingData.range)
                    {
                        // The or-assignment keeps the flag true once any effect of this ability
                        // was added.
                        effectWasAdded |= AddEffectIfNotPresent(fromActor, auraAbility, auraAbility.Def.EffectData[i], existingEffects, isMovePreview);
                    }

                    // If the aura is inactive or we're outside of range
                    else
                    {
                        effectWasRemoved |= RemoveEffectIfPresent(fromActor, auraAbility, auraAbility.Def.EffectData[i], existingEffects, isMovePreview);
                    }
                }
                else
                {
                    continue;
                }
            }

            // Tell everyone that we need to wake up!
            if (effectWasAdded)
            {
                // At most one message per ability per call, however many of its effects were
                // added.
                Owner.Combat.MessageCenter.PublishMessage(new AbilityActivatedMessage(fromActor.GUID, Owner.GUID, auraAbility.Def.Id, Vector3.zero, Vector3.zero));
            }

            // Tell everyone that the aura has gone away
            if (effectWasRemoved)
            {
                Owner.Combat.MessageCenter.PublishMessage(new AbilityDeactivatedMessage(fromActor.GUID, Owner.GUID, auraAbility.Def.Id, Vector3.zero, Vector3.zero));
            }
        }

        /// <summary>
        /// Only the two ranged target types are valid for auras; anything else is logged and
        /// treated as not applying.
        /// </summary>
        private bool ShouldAffectThisActor(AbstractActor fromActor, EffectData effect)
        {
            if (effect.targetingData.effectTargetType == EffectTargetType.EnemiesWithinRange)
            {
                return Owner.IsEnemy(fromActor);
            }
            else if (effect.targetingData.effectTargetType == EffectTargetType.AlliesWithinRange)
            {
                return Owner.IsFriendly(fromActor);
            }
            else
            {
                abilityLogger.LogError("Aura effect " + effect.Description.Name + " has invalid EffectTargetType; should be EnemiesWithinRange or AlliesWithinRange");
                return false;
            }
        }

        /// <summary>
        /// Creates the effect only when no existing effect from the source carries the same
        /// composite id, and reports whether one was created.
        /// </summary>
        private bool AddEffectIfNotPresent(AbstractActor fromActor, Ability fromAbility, EffectData effect, List<Effect> existingEffects, bool isMovePreview)
        {
            string id = GetEffectID(fromActor, fromAbility, effect, Owner);

            if (existingEffects.Find(x => x.id == id) == null)
            {
                Owner.CreateEffect(effect, fromAbility, id, -1, fromActor, isMovePreview);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancels the matching effect if present and reports whether anything was removed.
        /// </summary>
        private bool RemoveEffectIfPresent(AbstractActor fromActor, Ability fromAbility, EffectData effect, List<Effect> existingEffects, bool isMovePreview)
        {
            string id = GetEffectID(fromActor, fromAbility, effect, Owner);

            Effect e = existingEffects.Find(x => x.id == id);

            if (e != null)
            {
                Owner.CancelEffect(e, isMovePreview);
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the actor has created at least one aura-rule effect on this cache's owner; a
        /// null actor gives false.
        /// </summary>
        public bool IsAffectedByAuraFrom(AbstractActor fromActor)
        {
            if (fromActor == null)
            {
                return false;
            }

            List<Effect> existingEffects = Owner.Combat.EffectManager.GetAllEffectsCreatedBy(fromActor.GUID)
                .FindAll(x => x.targetID == Owner.GUID && x.EffectData.targetingData.specialRules == AbilityDef.SpecialRules.Aura);

            return existingEffects.Count > 0;
        }


    }
}
