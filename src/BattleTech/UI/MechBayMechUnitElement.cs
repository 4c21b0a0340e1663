using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A mech in a mech bay or storage list: its icon tile, bay, state marks, and the radio
    /// toggle that selects it. It can be dragged between bays and lists.
    /// </summary>
    public class MechBayMechUnitElement : MonoBehaviour, IMechLabDraggableItem
    {
        public ZENVORIARadioButton toggleObj;
        public MechUnitElementWidget mechIcon;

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

        public int BaySlot { get; private set; }

        public bool InMaintenance { get; private set; }

        public bool IsFieldable { get; private set; }

        public bool HasFieldableWarnings { get; private set; }

        public bool Interactable { get; private set; }

        public bool Selectable { get; private set; }

        public void SetData(IMechLabDropTarget dropParent, DataManager dataManager, int baySlot, MechDef mechDef, bool inMaintenance, bool isFieldable, bool hasFieldableWarnings, bool interactable, bool allowDrag, bool selectable)
        {
            this.dropParent = dropParent;
            this.originalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.BaySlot = baySlot;
            this.MechDef = mechDef;
            this.InMaintenance = inMaintenance;
            this.IsFieldable = isFieldable;
            this.HasFieldableWarnings = hasFieldableWarnings;
            this.Interactable = interactable;
            this.allowDrag = allowDrag;
            this.Selectable = selectable;
            if (this.mechIcon == null)
            {
                this.mechIcon = base.GetComponent<MechUnitElementWidget>() ?? base.gameObject.AddComponent<MechUnitElementWidget>();
            }
            if (mechDef != null && mechDef.Chassis != null)
            {
                this.mechIcon.SetData(mechDef.Description.Icon, (int)mechDef.Chassis.Tonnage, mechDef.Chassis.weightClass, false, IsMechDamaged(mechDef));
            }
        }

        private static bool IsMechDamaged(MechDef mechDef)
        {
            if (mechDef.Locations == null)
            {
                return false;
            }
            for (int i = 0; i < mechDef.Locations.Length; i++)
            {
                if (mechDef.Locations[i] != null && mechDef.IsLocationDamaged(mechDef.Locations[i].Location))
                {
                    return true;
                }
            }
            return false;
        }

        public void ShowStockIcon(bool show)
        {
            if (this.mechIcon == null)
            {
                this.mechIcon = base.GetComponent<MechUnitElementWidget>() ?? base.gameObject.AddComponent<MechUnitElementWidget>();
            }
            this.mechIcon.ShowStockIcon(show);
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
