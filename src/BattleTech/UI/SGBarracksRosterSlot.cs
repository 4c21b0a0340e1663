using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A MechWarrior in the barracks roster or a lance slot. InitNoDrag makes a slot that can be
    /// clicked but not dragged.
    /// </summary>
    public class SGBarracksRosterSlot : MonoBehaviour, IMechLabDraggableItem
    {
        private IMechLabDropTarget dropParent;
        private MechLabDropTargetType originalDropParentType = MechLabDropTargetType.NOT_SET;
        private bool allowDrag;
        private UnityAction<SGBarracksRosterSlot> onClick;

        public Pilot Pilot { get; private set; }

        public SimGameState Sim { get; private set; }

        public bool IsInteractable { get; private set; } = true;

        public bool ShowCost { get; private set; }

        public bool IsSelected { get; private set; }

        public bool IsFlashing { get; private set; }

        public GameObject GameObject
        {
            get { return base.gameObject; }
        }

        public MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Pilot;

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

        public MechDef MechDef
        {
            get { return null; }
        }

        public ChassisDef ChassisDef
        {
            get { return null; }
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

        public void Init(Pilot pilot, SimGameState sim, IMechLabDropTarget dropParent, UnityAction<SGBarracksRosterSlot> onClick)
        {
            this.Pilot = pilot;
            this.Sim = sim;
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.onClick = onClick;
            this.allowDrag = true;
        }

        public void InitNoDrag(Pilot pilot, SimGameState sim, UnityAction<SGBarracksRosterSlot> onClick, bool showCost, bool isSelected, bool isFlashing)
        {
            this.Pilot = pilot;
            this.Sim = sim;
            this.onClick = onClick;
            this.ShowCost = showCost;
            this.IsSelected = isSelected;
            this.IsFlashing = isFlashing;
            this.allowDrag = false;
        }

        public void SetInteractable(bool interactable)
        {
            this.IsInteractable = interactable;
        }

        public void OnClicked()
        {
            if (this.IsInteractable && this.onClick != null)
            {
                this.onClick(this);
            }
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
            if (this.allowDrag && this.dropParent != null)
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
