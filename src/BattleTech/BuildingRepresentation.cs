/*
 * Gives a building in combat hover feedback. Init runs the base setup, makes sure a
 * MechEdgeSelection component exists and flags it as a building, then calls InitHighlighting. The
 * pointer handlers set IsHovered and publish matching hovered and unhovered messages keyed by the
 * combatant's GUID.
 */
namespace BattleTech
{
    using BattleTech.Rendering;
    using UnityEngine;
    using UnityEngine.EventSystems;

    public class BuildingRepresentation : GameRepresentation
    {
        public MechEdgeSelection edgeSelection;
        public Collider BaseCollider;

        public override void Init(ICombatant actor, Transform parentTransform, bool isParented, bool leaveMyParentTransformOutOfThis, string parentDisplayName)
        {
            base.Init(actor, parentTransform, isParented, leaveMyParentTransformOutOfThis, parentDisplayName);
            // A MechEdgeSelection is added only when none is assigned, so an assigned one is kept;
            // either way edgeSelection is non-null before the next line writes to it.
            if (this.edgeSelection == null)
            {
                this.edgeSelection = base.gameObject.AddComponent<MechEdgeSelection>();
            }
            this.edgeSelection.isBuilding = true;
            this.InitHighlighting();
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            // With no parentCombatant there is no Combat to publish through, so the hover is
            // ignored and IsHovered is left unchanged.
            if (this.parentCombatant != null)
            {
                this.IsHovered = true;
                this.parentCombatant.Combat.MessageCenter.PublishMessage(new ActorHoveredMessage(parentCombatant.GUID));
            }
        }

        /// <summary>
        /// Mirrors OnPointerEnter, so an enter and exit pair clears IsHovered and publishes the
        /// unhovered message.
        /// </summary>
        public override void OnPointerExit(PointerEventData eventData)
        {
            if (this.parentCombatant != null)
            {
                this.IsHovered = false;
                this.parentCombatant.Combat.MessageCenter.PublishMessage(new ActorUnHoveredMessage(parentCombatant.GUID));
            }
        }
    }
}
