/*
 * Defines an effect type with no behaviour of its own. Every lifecycle hook only calls the base
 * Effect, so all of its work comes from the effect data and the base class. It matches a target
 * only when the given object is the same reference as its stored target.
 */
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;
using BattleTech.Serialization;

namespace BattleTech

{
    [SerializableContract("TagEffect")]
    public class TagEffect : Effect
    {
        public TagEffect(CombatGameState combat, string effectID, int stackItemUID, ICombatant creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex)
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {

        }
        
        public TagEffect(CombatGameState combat, string effectID, int stackItemUID, Team creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex)
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {

        }

        /// <summary>
        /// Private parameterless constructor. It sets up no combat state, unlike the two public
        /// constructors.
        /// </summary>
        private TagEffect()
        {

        }

        #region EffectFunctions
        /// <summary>
        /// Each hook in this region only passes through to the base implementation, so behaviour
        /// can be added per phase without changing the call order.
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
