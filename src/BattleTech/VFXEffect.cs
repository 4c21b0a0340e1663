/*
 * Defines an effect type whose lifecycle hooks add nothing to the base Effect. Whatever it shows
 * or does comes from its effect data through the base class. It matches a target only when the
 * given object is the same reference as the one it was created for.
 */
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;
using BattleTech.Serialization;

namespace BattleTech

{
    [SerializableContract("VFXEffect")]
    public class VFXEffect : Effect
    {
        public VFXEffect(CombatGameState combat, string effectID, int stackItemUID, ICombatant creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) 
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
        }

        public VFXEffect(CombatGameState combat, string effectID, int stackItemUID, Team creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) 
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {

        }

        /// <summary>
        /// Private parameterless constructor. It sets up no combat state, unlike the two public
        /// constructors.
        /// </summary>
        private VFXEffect()
        {

        }

        #region EffectFunctions
        /// <summary>
        /// Each hook in this region only passes through to the base implementation, keeping the
        /// base behaviour and its order unchanged.
        /// </summary>
        public override void OnEffectBegin(bool skipLogging = false)
        {
            base.OnEffectBegin(skipLogging);
        }

        public override void OnEffectPhaseBegin()
        {
            base.OnEffectPhaseBegin();
        }

        public override void OnEffectActivationEnd()
        {
            base.OnEffectActivationEnd();
        }

        public override void OnEffectEnd(bool expired, bool skipLogging = false)
        {
            base.OnEffectEnd(expired, skipLogging);
        }

        public override void OnEffectRemoval(bool skipLogging = false)
        {
            base.OnEffectRemoval(skipLogging);
        }

        public override void OnEffectExpiration()
        {
            base.OnEffectExpiration();
        }
        #endregion

        /// <summary>
        /// Uses reference equality with the stored target. It does not cast to AbstractActor, so a
        /// non-actor target can still match.
        /// </summary>
        public override bool CheckEffectTarget(object target)
        {
            return this.target == target;
        }
    }
}
