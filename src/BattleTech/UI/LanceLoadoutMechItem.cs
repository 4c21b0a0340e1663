using BattleTech.Data;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A mech that can go into a lance slot: listed in the mech storage, dragged into a
    /// LanceLoadoutSlot. While it sits in a slot, its list entry is shown unavailable (when
    /// duplicates are not allowed).
    /// </summary>
    public class LanceLoadoutMechItem : MechLabDraggableItemBase
    {
        public ZENVORIARadioButton toggleObj;
        public MechBayMechUnitElement mechElement;

        private MechDef mechDef;

        public override MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Mech;

        public override MechDef MechDef
        {
            get { return this.mechDef; }
        }

        public override ChassisDef ChassisDef
        {
            get { return this.MechDef != null ? this.MechDef.Chassis : null; }
        }

        public bool IsAvailable { get; private set; } = true;

        public bool IsInteractable { get; private set; } = true;

        public bool FullDataShown { get; private set; }

        public void SetData(IMechLabDropTarget dropParent, DataManager dataManager, MechDef mechDef, bool allowDrag, bool showFullData)
        {
            this.SetDropParent(dropParent);
            this.mechDef = mechDef;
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

        public override void OnBeginDrag(PointerEventData eventData)
        {
            if (this.IsAvailable)
            {
                base.OnBeginDrag(eventData);
            }
        }
    }
}
