using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A mech that can go into a lance slot: listed in the mech storage, dragged into a
    /// LanceLoadoutSlot. While it sits in a slot, its list entry is shown unavailable (when
    /// duplicates are not allowed).
    /// </summary>
    public class LanceLoadoutMechItem : MonoBehaviour, IMechLabDraggableItem
    {
        public ZENVORIARadioButton toggleObj;
        public MechBayMechUnitElement mechElement;

        private IMechLabDropTarget dropParent;
        private MechLabDropTargetType originalDropParentType = MechLabDropTargetType.NOT_SET;
        private bool allowDrag;

        public GameObject GameObject
        {
            get { return base.gameObject; }
        }

        public MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Mech;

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
            get { return null; }
        }

        public ChassisLocations MountedLocation { get; set; }

        public MechDef MechDef { get; private set; }

        public ChassisDef ChassisDef
        {
            get { return this.MechDef != null ? this.MechDef.Chassis : null; }
        }

        public CanvasGroup CanvasGroup
        {
            get { return base.GetComponent<CanvasGroup>(); }
        }

        public bool HandledDrop { get; set; }

        public bool AllowDrag
        {
            get { return this.allowDrag; }
            set { this.allowDrag = value; }
        }

        public bool IsAvailable { get; private set; } = true;

        public bool IsInteractable { get; private set; } = true;

        public bool FullDataShown { get; private set; }

        public void SetData(IMechLabDropTarget dropParent, DataManager dataManager, MechDef mechDef, bool allowDrag, bool showFullData)
        {
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.MechDef = mechDef;
            this.allowDrag = allowDrag;
            this.IsAvailable = true;
            this.FullDataShown = showFullData;
            if (this.mechElement == null)
            {
                this.mechElement = base.GetComponent<MechBayMechUnitElement>() ?? base.gameObject.AddComponent<MechBayMechUnitElement>();
            }
            this.mechElement.SetData(dropParent, dataManager, 0, mechDef, false, true, false, true, allowDrag, true);
        }

        /// <summary>An entry whose mech sits in a lance slot is unavailable (and can't be dragged).</summary>
        public void SetAvailable(bool available)
        {
            this.IsAvailable = available;
        }

        public void SetInteractable(bool interactable)
        {
            this.IsInteractable = interactable;
        }

        public void ShowFullData(bool show)
        {
            this.FullDataShown = show;
        }

        public bool RemoveFromParent(bool validate)
        {
            return this.dropParent != null && this.dropParent.OnRemoveItem(this, validate);
        }

        public void RepairComponent(bool validate)
        {
        }

        public void SetDraggable(bool isDraggable)
        {
            this.allowDrag = isDraggable;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (this.allowDrag && this.IsAvailable && this.dropParent != null)
            {
                this.HandledDrop = false;
                this.dropParent.OnItemGrab(this, eventData);
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
        }
    }
}
