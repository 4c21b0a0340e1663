/*
 * Holds the list of running effects for one combat and drives their lifecycle. The public
 * CreateEffect overloads funnel into a private one that applies the stack limit, builds the effect
 * matching the data's type, adds it to the list and calls OnEffectBegin. Once Subscribe(true) is
 * called, combat messages feed OnRoundEnd, OnActivationEnd, OnMovementEnd and OnPhaseBegin.
 * TickWhere counts durations down and hands any effect reaching zero to ExpireEffect. ExpireEffect
 * and CancelEffect both take the effect out of the list before running its end hooks.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// Keeps every running effect of a combat. CreateEffect builds the effect of the data's type
    /// and begins it (respecting the stack limit); durations tick at the end of their target's or
    /// creator's activation, at round end or on movement, as the duration data says; an effect
    /// whose duration runs out expires and ends, a cancelled one is removed and ends.
    /// </summary>
    public class EffectManager
    {
        private static readonly ILog logger = Logger.GetLogger("CombatLog.AbilitiesAndEffects");

        private readonly CombatGameState combat;
        private readonly List<Effect> effects = new List<Effect>();
        private bool subscribed;

        public EffectManager(CombatGameState combat)
        {
            this.combat = combat;
        }

        public List<Effect> AllEffects
        {
            // Returns a fresh copy, so a caller can cancel effects while walking it without
            // disturbing the manager's list.
            get { return new List<Effect>(this.effects); }
        }

        /// <summary>
        /// Ticks durations from the combat's round-end, activation-end and move-end messages.
        /// </summary>
        public void Subscribe(bool subscribe)
        {
            // The subscribed flag stops a second Subscribe(true) from registering the handlers
            // twice, and stops Subscribe(false) from unsubscribing handlers that were never added.
            if (this.combat == null || this.combat.MessageCenter == null || this.subscribed == subscribe)
            {
                return;
            }
            this.subscribed = subscribe;
            MessageCenter messageCenter = this.combat.MessageCenter;
            messageCenter.Subscribe(MessageCenterMessageType.OnRoundEnd, this.OnRoundEndMessage, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.OnTurnActorActivateComplete, this.OnActivationCompleteMessage, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.ActorMoveEnd, this.OnMoveEndMessage, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.OnPhaseBegin, this.OnPhaseBeginMessage, subscribe);
        }

        //--------------------------------------------------------------------------------------------
        // Creating and cancelling
        //--------------------------------------------------------------------------------------------
        public List<Effect> CreateEffect(EffectData effectData, string effectID, int stackItemUID, ICombatant creator, ICombatant target, WeaponHitInfo hitInfo, int attackIndex, bool skipLogging = false)
        {
            // Both public overloads pass the creator's GUID as creatorID, or null when there is no
            // creator. Duration ticking and GetAllEffectsCreatedBy match on that ID.
            return this.CreateEffect(effectData, effectID, stackItemUID, (object)creator, creator == null ? null : creator.GUID, target, hitInfo, attackIndex, skipLogging);
        }

        public List<Effect> CreateEffect(EffectData effectData, string effectID, int stackItemUID, Team creator, ICombatant target, WeaponHitInfo hitInfo, int attackIndex, bool skipLogging = false)
        {
            return this.CreateEffect(effectData, effectID, stackItemUID, (object)creator, creator == null ? null : creator.GUID, target, hitInfo, attackIndex, skipLogging);
        }

        private List<Effect> CreateEffect(EffectData effectData, string effectID, int stackItemUID, object creator, string creatorID, ICombatant target, WeaponHitInfo hitInfo, int attackIndex, bool skipLogging)
        {
            // The list holds at most one effect; it is empty when the data or target is null, the
            // stack is full or the type has no class.
            List<Effect> created = new List<Effect>();
            if (effectData == null || target == null)
            {
                return created;
            }
            // A null duration data or a stackLimit of 0 skips the check entirely. This gives
            // unlimited copies.
            int stackLimit = effectData.durationData != null ? effectData.durationData.stackLimit : 0;
            if (stackLimit > 0)
            {
                // Copies are counted by effect ID and target GUID, whatever their creator. With
                // stackLimit 2 and two copies already on the target, a third call returns an empty
                // list.
                int existing = this.effects.FindAll(x => x.id == effectID && x.targetID == target.GUID).Count;
                if (existing >= stackLimit)
                {
                    if (!skipLogging)
                    {
                        logger.Log(string.Format("Effect {0} on {1} is at its stack limit {2}", effectID, target.GUID, stackLimit));
                    }
                    return created;
                }
            }
            Effect effect = this.Build(effectData, effectID, stackItemUID, creator, creatorID, target, hitInfo, attackIndex);
            if (effect == null)
            {
                logger.LogWarning(string.Format("Effect type {0} of {1} is not supported", effectData.effectType, effectID));
                return created;
            }
            // The effect joins the list before OnEffectBegin, so queries made from inside the
            // begin hook already find it.
            this.effects.Add(effect);
            effect.OnEffectBegin(skipLogging);
            created.Add(effect);
            return created;
        }

        private Effect Build(EffectData effectData, string effectID, int stackItemUID, object creator, string creatorID, ICombatant target, WeaponHitInfo hitInfo, int attackIndex)
        {
            // The creator is either a combatant or a team. When it is neither, both casts give
            // null and the team constructor receives a null team.
            ICombatant combatantCreator = creator as ICombatant;
            Team teamCreator = creator as Team;
            switch (effectData.effectType)
            {
                case EffectType.StatisticEffect:
                    return combatantCreator != null
                        ? new StatisticEffect(this.combat, effectID, stackItemUID, combatantCreator, target, effectData, hitInfo, attackIndex)
                        : new StatisticEffect(this.combat, effectID, stackItemUID, teamCreator, target, effectData, hitInfo, attackIndex);
                case EffectType.TagEffect:
                    return combatantCreator != null
                        ? new TagEffect(this.combat, effectID, stackItemUID, combatantCreator, target, effectData, hitInfo, attackIndex)
                        : new TagEffect(this.combat, effectID, stackItemUID, teamCreator, target, effectData, hitInfo, attackIndex);
                case EffectType.VFXEffect:
                    return combatantCreator != null
                        ? new VFXEffect(this.combat, effectID, stackItemUID, combatantCreator, target, effectData, hitInfo, attackIndex)
                        : new VFXEffect(this.combat, effectID, stackItemUID, teamCreator, target, effectData, hitInfo, attackIndex);
                case EffectType.InstantModEffect:
                    return combatantCreator != null
                        ? new InstantModEffect(this.combat, effectID, stackItemUID, combatantCreator, target, effectData, hitInfo, attackIndex)
                        : new InstantModEffect(this.combat, effectID, stackItemUID, teamCreator, target, effectData, hitInfo, attackIndex);
                case EffectType.PoorlyMaintainedEffect:
                    return combatantCreator != null
                        ? new PoorlyMaintainedEffect(this.combat, effectID, stackItemUID, combatantCreator, target, effectData, hitInfo, attackIndex)
                        : new PoorlyMaintainedEffect(this.combat, effectID, stackItemUID, teamCreator, target, effectData, hitInfo, attackIndex);
                // Types without a case here (including NotSet) yield null, which CreateEffect logs
                // as unsupported.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Removes the effect before its time: OnEffectRemoval, then OnEffectEnd(false).
        /// </summary>
        public void CancelEffect(Effect effect, bool skipLogging = false)
        {
            // Remove returns false for an effect that is not held, for example one already expired
            // or cancelled. Its end hooks then run no second time.
            if (effect == null || !this.effects.Remove(effect))
            {
                return;
            }
            // Removal runs before OnEffectEnd(false), mirroring expiry's OnEffectExpiration before
            // OnEffectEnd(true).
            effect.OnEffectRemoval(skipLogging);
            effect.OnEffectEnd(false, skipLogging);
        }

        private void ExpireEffect(Effect effect)
        {
            // This removal check has the same guard role as the one in CancelEffect.
            if (!this.effects.Remove(effect))
            {
                return;
            }
            effect.OnEffectExpiration();
            effect.OnEffectEnd(true);
        }

        //--------------------------------------------------------------------------------------------
        // Queries
        //--------------------------------------------------------------------------------------------
        public List<Effect> GetAllEffectsCreatedBy(string creatorGUID)
        {
            return this.effects.FindAll(x => x.creatorID == creatorGUID);
        }

        public List<Effect> GetAllEffectsTargeting(object target)
        {
            // Matching is left to each effect's CheckEffectTarget. The base class compares the
            // target object by reference, not by GUID.
            return this.effects.FindAll(x => x.CheckEffectTarget(target));
        }

        public List<Effect> GetAllEffectsWithID(string effectID)
        {
            return this.effects.FindAll(x => x.id == effectID);
        }

        public List<Effect> GetAllEffectsTargetingWithUniqueID(object target, string effectID)
        {
            return this.effects.FindAll(x => x.id == effectID && x.CheckEffectTarget(target));
        }

        //--------------------------------------------------------------------------------------------
        // Ticking
        //--------------------------------------------------------------------------------------------
        /// <summary>
        /// Effects that last a number of round ends count one down.
        /// </summary>
        public void OnRoundEnd()
        {
            // Example: an effect with duration 2 that ticks on round end drops to 1 after the
            // first round and expires after the second. An effect with duration -1 never expires,
            // because Tick leaves it alone.
            this.TickWhere(x => x.EffectData.durationData != null && x.EffectData.durationData.ticksOnEndOfRound);
        }

        /// <summary>
        /// The unit finished its activation: effects counting activations of this unit (as target
        /// or creator, as their data says) count one down; every effect on it hears the end.
        /// </summary>
        public void OnActivationEnd(string actorGUID)
        {
            // Every effect on the actor hears the activation end before any durations tick. An
            // effect that expires at this activation still gets its activation-end hook first.
            List<Effect> onActor = this.effects.FindAll(x => x.targetID == actorGUID);
            for (int i = 0; i < onActor.Count; i++)
            {
                onActor[i].OnEffectActivationEnd();
            }
            // useActivationsOfTarget picks whose activations count. For an effect created by A on
            // B, with the flag false it ticks when A finishes. With the flag true it ticks when B
            // finishes.
            this.TickWhere(x => x.EffectData.durationData != null && x.EffectData.durationData.ticksOnActivations
                && (x.EffectData.durationData.useActivationsOfTarget ? x.targetID == actorGUID : x.creatorID == actorGUID));
        }

        public void OnMovementEnd(string actorGUID)
        {
            // Only effects on the unit that moved count movements down; the creator's movements do
            // not count.
            this.TickWhere(x => x.EffectData.durationData != null && x.EffectData.durationData.ticksOnMovements && x.targetID == actorGUID);
        }

        public void OnPhaseBegin()
        {
            // The loop walks a copy, so any effects created or cancelled during the phase hooks
            // don't upset this pass.
            List<Effect> current = new List<Effect>(this.effects);
            for (int i = 0; i < current.Count; i++)
            {
                current[i].OnEffectPhaseBegin();
            }
        }

        /// <summary>
        /// The target was attacked: effects cleared by attacks end.
        /// </summary>
        public void OnAttackComplete(ICombatant target)
        {
            if (target == null)
            {
                return;
            }
            // Effects are collected first and cancelled afterwards, because CancelEffect removes
            // from the list being searched. Cancelled effects end as removed (expired false), not
            // expired.
            List<Effect> cleared = this.effects.FindAll(x => x.targetID == target.GUID && x.EffectData.durationData != null && x.EffectData.durationData.clearedWhenAttacked);
            for (int i = 0; i < cleared.Count; i++)
            {
                this.CancelEffect(cleared[i], false);
            }
        }

        private void TickWhere(Predicate<Effect> match)
        {
            // The EffectData null check runs before the match, so the predicates here can
            // dereference EffectData without guarding it. The filtered snapshot lets ExpireEffect
            // remove entries mid-loop.
            List<Effect> ticking = this.effects.FindAll(x => x.EffectData != null && match(x));
            for (int i = 0; i < ticking.Count; i++)
            {
                // Tick returns true only on the tick that takes the duration from 1 to 0. An
                // effect expires exactly once.
                if (ticking[i].Tick())
                {
                    this.ExpireEffect(ticking[i]);
                }
            }
        }

        private void OnRoundEndMessage(MessageCenterMessage message)
        {
            this.OnRoundEnd();
        }

        private void OnActivationCompleteMessage(MessageCenterMessage message)
        {
            // Messages of another type, or with no actor GUID, are ignored, so no effect ticks for
            // them.
            TurnActorActivateCompleteMessage complete = message as TurnActorActivateCompleteMessage;
            if (complete != null && !string.IsNullOrEmpty(complete.ActorGUID))
            {
                this.OnActivationEnd(complete.ActorGUID);
            }
        }

        private void OnMoveEndMessage(MessageCenterMessage message)
        {
            // The effects that tick are those whose target matches the message's affected object
            // GUID.
            EncounterObjectMessage moveEnd = message as EncounterObjectMessage;
            if (moveEnd != null)
            {
                this.OnMovementEnd(moveEnd.affectedObjectGuid);
            }
        }

        private void OnPhaseBeginMessage(MessageCenterMessage message)
        {
            this.OnPhaseBegin();
        }
    }
}
