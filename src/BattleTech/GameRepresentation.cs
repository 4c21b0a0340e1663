using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech
{
    /// <summary>
    /// The scene object of a combatant (unit, building, component). It keeps the combatant it
    /// shows, its renderers, whether the local player sees it and whether the pointer is over
    /// it; the drawing itself is the engine's, so the visual hooks hold state only.
    /// </summary>
    public class GameRepresentation : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
    {
        protected ICombatant _parentCombatant;

        public List<Renderer> renderers = new List<Renderer>();

        public AkGameObj audioObject;

        /// <summary>Whether the colliders that effects hit are on.</summary>
        public bool VFXCollidersEnabled { get; private set; } = true;

        public void SetVFXColliderEnabled(bool isEnabled)
        {
            this.VFXCollidersEnabled = isEnabled;
        }

        public ICombatant parentCombatant
        {
            get { return this._parentCombatant; }
        }

        public bool IsHovered { get; protected set; }

        public bool IsHighlighted { get; protected set; }

        public VisibilityLevel VisibilityLevel { get; protected set; }

        public bool VisibleToPlayer
        {
            get { return this.VisibilityLevel == VisibilityLevel.LOSFull; }
        }

        public virtual void Init(ICombatant actor, Transform parentTransform, bool isParented, bool leaveMyParentTransformOutOfThis, string parentDisplayName)
        {
            this._parentCombatant = actor;
            if (isParented && parentTransform != null && !leaveMyParentTransformOutOfThis)
            {
                base.transform.SetParent(parentTransform, false);
            }
        }

        protected void InitHighlighting()
        {
            this.IsHighlighted = false;
        }

        public virtual void OnPlayerVisibilityChanged(VisibilityLevel newLevel)
        {
            this.VisibilityLevel = newLevel;
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            this.IsHovered = true;
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            this.IsHovered = false;
        }

        /// <summary>Where a shot at a location lands: on the combatant's position.</summary>
        public virtual Vector3 GetHitPosition(int location)
        {
            return this._parentCombatant != null ? this._parentCombatant.TargetPosition : base.transform.position;
        }

        /// <summary>Where a missed shot lands: beside the target, away from the shooter.</summary>
        public virtual Vector3 GetMissPosition(Vector3 attackOrigin, Weapon weapon)
        {
            Vector3 target = this.GetHitPosition(0);
            Vector3 side = Vector3.Cross(target - attackOrigin, Vector3.up).normalized;
            return target + side * 5f;
        }

        protected virtual void Update()
        {
        }

        protected virtual void LateUpdate()
        {
        }
    }
}
