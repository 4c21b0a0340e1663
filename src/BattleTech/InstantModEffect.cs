/*
 * Applies a one-off change to a Mech's heat or stability when the effect begins. When the effect
 * ends without expiring, it applies the opposite change. The stat and the amount come from the
 * effect data's instantModData. Targets that aren't Mechs, and stat kinds other than Heat and
 * Stability, get no change. Effects triggered OnDamaged are never reversed.
 */
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;
using BattleTech.Serialization;

namespace BattleTech

{
    [SerializableContract("InstantModEffect")]
    public class InstantModEffect : Effect
    {
        public InstantModEffect(CombatGameState combat, string effectID, int stackItemUID, ICombatant creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) 
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
        }

        public InstantModEffect(CombatGameState combat, string effectID, int stackItemUID, Team creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) 
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {

        }
            
        public InstantModEffect()
        {

        }

        /// <summary>
        /// Null when the target is not an AbstractActor.
        /// </summary>
        public AbstractActor Target { get { return target as AbstractActor; } }

        #region EffectFunctions
        public override void OnEffectBegin(bool skipLogging = false)
        {
            base.OnEffectBegin(skipLogging);
            // The switch has no default case, so any other targetStat value changes nothing.
            switch (this.effectData.instantModData.targetStat)
            {
                case InstantModEffectData.StatToMod.Heat:
                    Mech mech = this.Target as Mech;
                    if (mech != null)
                    {
                        // A positive floatMod adds heat and a negative one removes it. The change
                        // is tagged with this effect's stack item UID.
                        mech.AdjustHeatDirectly(this.EffectData.instantModData.floatMod, this.stackItemUID, mech.GUID);
                    }
                break;

                case InstantModEffectData.StatToMod.Stability:
                    Mech mech2 = this.Target as Mech;
                    if (mech2 != null)
                    {
                        // Stability shifts by floatMod relative to its current value, and the
                        // effect's creator ID is recorded as the source.
                        mech2.AddRelativeInstability(this.EffectData.instantModData.floatMod, StabilityChangeSource.Effect, this.creatorID);
                    }
                break;
            }
        }

        public override void OnEffectEnd(bool expired, bool skipLogging = false)
        {
            base.OnEffectEnd(expired, skipLogging);
            // OnDamaged effects keep their change permanently, even when they end early.
            if (this.effectData.targetingData.effectTriggerType == EffectTriggerType.OnDamaged)
            {
                return;
            }
            // Only an early end (expired is false) undoes the change. An expired effect leaves the
            // heat or stability as it is.
            if (!expired)
            {
                switch (this.effectData.instantModData.targetStat)
                {
                    case InstantModEffectData.StatToMod.Heat:
                        // A zero heat change is not reversed, since it would do nothing.
                        if (!Mathf.Approximately(this.EffectData.instantModData.floatMod, 0f))
                        {
                            Mech mech = this.Target as Mech;
                            if (mech != null)
                            {
                                // Negates the original amount. For example, +10 heat at the start
                                // is undone with -10. Unlike the start, this call passes 0 instead
                                // of the stack item UID.
                                mech.AdjustHeatDirectly(-1f * this.EffectData.instantModData.floatMod, 0, mech.GUID);
                            }
                        }
                    break;

                    case InstantModEffectData.StatToMod.Stability:
                        Mech mech2 = this.Target as Mech;
                        if (mech2 != null)
                        {
                            // Undoes the stability change by the same amount with the opposite
                            // sign. There is no zero check here, unlike the heat case.
                            mech2.AddRelativeInstability(-1f * this.EffectData.instantModData.floatMod, StabilityChangeSource.Effect, this.creatorID);
                        }
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Casts the argument to AbstractActor, so any non-actor becomes null. That null matches
        /// only when Target is also null.
        /// </summary>
        public override bool CheckEffectTarget(object target)
        {
            AbstractActor abstractActor = target as AbstractActor;
            return this.Target == abstractActor;
        }

        public override string ToString()
        {
            return this.effectData.Description.Details;
        }
    }
}
