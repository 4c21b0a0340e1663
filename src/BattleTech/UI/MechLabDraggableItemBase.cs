using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// The drag plumbing shared by the mech, chassis and MechWarrior list entries: drop parent,
    /// drag permission, and handing a grab to the drop parent. Each entry type gives its own item
    /// type, and its mech and chassis where it has them.
    /// </summary>
    public abstract class MechLabDraggableItemBase : MonoBehaviour, IMechLabDraggableItem
    {
        protected IMechLabDropTarget dropParent;
        protected MechLabDropTargetType originalDropParentType = MechLabDropTargetType.NOT_SET;
        protected bool allowDrag;

        public GameObject GameObject
        {
            get { return base.gameObject; }
        }

        public abstract MechLabDraggableItemType ItemType { get; set; }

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

        public virtual MechDef MechDef
        {
            get { return null; }
        }

        public virtual ChassisDef ChassisDef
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

        /// <summary>Sets the drop parent and remembers its drop target type.</summary>
        protected void SetDropParent(IMechLabDropTarget dropParent)
        {
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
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

        public virtual void OnBeginDrag(PointerEventData eventData)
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
