using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A chassis in the storage list: parts collected out of the parts needed, and how many
    /// complete mechs of it the company owns. Ready to build when the parts are complete.
    /// </summary>
    public class MechBayChassisUnitElement : MonoBehaviour, IMechLabDraggableItem
    {
        public ZENVORIARadioButton toggleObj;

        private IMechLabDropTarget dropParent;
        private MechLabDropTargetType originalDropParentType = MechLabDropTargetType.NOT_SET;
        private bool allowDrag;

        public GameObject GameObject
        {
            get { return base.gameObject; }
        }

        public MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Chassis;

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

        public ChassisDef ChassisDef { get; private set; }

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

        public int PartsCount { get; private set; }

        public int PartsMax { get; private set; }

        public int ChassisQuantity { get; private set; }

        public bool CanBeBuilt
        {
            get { return this.PartsMax > 0 && this.PartsCount >= this.PartsMax; }
        }

        public void SetData(IMechLabDropTarget dropParent, ChassisDef chassisDef, DataManager dataManager, int partsCount, int partsMax, int chassisQuantity)
        {
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.ChassisDef = chassisDef;
            this.PartsCount = partsCount;
            this.PartsMax = partsMax;
            this.ChassisQuantity = chassisQuantity;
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
