/*
 * Carries one mounted component and the drag state for its row in a location widget. SetData binds
 * the component, its location, the mech and the drop parent, and draggability follows from the
 * fixed flag. A drag starts only when OnBeginDrag is allowed to run and the drop parent accepts
 * the grab through OnItemGrab; OnEndDrag then clears the dragging flag. RemoveFromParent works
 * through the drop parent, and RepairComponent works on the component reference.
 */
using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A component mounted on the mech in the mech lab (one row of a location widget). It can be
    /// dragged to another location, to the dismount area or back to the inventory.
    /// </summary>
    public class MechLabItemSlotElement : MonoBehaviour, IMechLabDraggableItem
    {
        /// <summary>
        /// Filled by SetData with the CanvasGroup on this object, or a new one when none is
        /// assigned; the CanvasGroup property returns it as is.
        /// </summary>
        public CanvasGroup thisCanvasGroup;

        private MechComponentRef componentRef;
        private IMechLabDropTarget dropParent;
        /// <summary>
        /// Set only by SetData. Assigning DropParent during a drag leaves it unchanged, so it still
        /// names the kind of target the row started in.
        /// </summary>
        private MechLabDropTargetType originalDropParentType = MechLabDropTargetType.NOT_SET;
        private DataManager dataManager;
        private bool allowDrag = true;

        public GameObject GameObject
        {
            get { return base.gameObject; }
        }

        public MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.MechComponentItem;

        public IMechLabDropTarget DropParent
        {
            get { return this.dropParent; }
            set { this.dropParent = value; }
        }

        public MechLabDropTargetType OriginalDropParentType
        {
            get { return this.originalDropParentType; }
        }

        public MechComponentRef ComponentRef
        {
            get { return this.componentRef; }
        }

        public ChassisLocations MountedLocation { get; set; }

        public MechDef MechDef { get; private set; }

        public ChassisDef ChassisDef
        {
            get { return this.MechDef != null ? this.MechDef.Chassis : null; }
        }

        public CanvasGroup CanvasGroup
        {
            get { return this.thisCanvasGroup; }
        }

        public bool HandledDrop { get; set; }

        public bool AllowDrag
        {
            get { return this.allowDrag; }
            set { this.allowDrag = value; }
        }

        /// <summary>True for components that can't leave their location (fixed equipment).</summary>
        public bool IsFixed { get; private set; }

        public bool IsDragging { get; private set; }

        public void SetData(MechComponentRef componentRef, ChassisLocations location, DataManager dataManager, IMechLabDropTarget dropParent, MechDef mechDef = null, bool isFixed = false)
        {
            this.componentRef = componentRef;
            this.MountedLocation = location;
            this.dataManager = dataManager;
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.MechDef = mechDef;
            this.IsFixed = isFixed;
            // Fixed components start out undraggable, and SetDraggable keeps them that way.
            this.allowDrag = !isFixed;
            // Clears the last drop result, since CreateMechComponentItem can hand out a pooled
            // object that was used before.
            this.HandledDrop = false;
            if (this.thisCanvasGroup == null)
            {
                this.thisCanvasGroup = base.GetComponent<CanvasGroup>() ?? base.gameObject.AddComponent<CanvasGroup>();
            }
            // Gives the component reference this DataManager only when it has none, and never
            // replaces one that is already set.
            if (this.componentRef != null && this.componentRef.DataManager == null && dataManager != null)
            {
                this.componentRef.DataManager = dataManager;
            }
        }

        public bool RemoveFromParent(bool validate)
        {
            if (this.dropParent == null)
            {
                return false;
            }
            return this.dropParent.OnRemoveItem(this, validate);
        }

        /// <summary>Marks the component working again (its hardpoint slot kept).</summary>
        public void RepairComponent(bool validate)
        {
            if (this.componentRef == null)
            {
                return;
            }
            // Only the damage level changes, to Functional; the hardpoint slot is passed back as
            // it was.
            this.componentRef.SetData(this.componentRef.HardpointSlot, ComponentDamageLevel.Functional);
        }

        public void SetDraggable(bool isDraggable)
        {
            // Passing true still gives false for a fixed component.
            this.allowDrag = isDraggable && !this.IsFixed;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (!this.allowDrag || this.dropParent == null)
            {
                return;
            }
            this.HandledDrop = false;
            // IsDragging follows the parent's answer, so a refused grab (for example, the lab is
            // already carrying another item) leaves it false.
            this.IsDragging = this.dropParent.OnItemGrab(this, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            // Cleared at every drag end whether or not the drop landed; HandledDrop is set by the
            // lab through ClearDragItem, not here.
            this.IsDragging = false;
        }
    }
}
