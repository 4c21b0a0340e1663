/*
 * Ties a pilot and sim state to a roster slot and forwards clicks to the caller's callback,
 * passing the slot itself. Init sets a drop parent and turns dragging on, while InitNoDrag turns
 * dragging off and records the cost, selected and flashing flags. Neither method resets
 * IsInteractable, so a slot disabled by SetInteractable(false) stays disabled after it is
 * initialised again.
 */
using UnityEngine.Events;

namespace BattleTech.UI
{
    /// <summary>
    /// A MechWarrior in the barracks roster or a lance slot. InitNoDrag makes a slot that can be
    /// clicked but not dragged.
    /// </summary>
    public class SGBarracksRosterSlot : MechLabDraggableItemBase
    {
        private UnityAction<SGBarracksRosterSlot> onClick;

        public Pilot Pilot { get; private set; }

        public SimGameState Sim { get; private set; }

        public bool IsInteractable { get; private set; } = true;

        public bool ShowCost { get; private set; }

        public bool IsSelected { get; private set; }

        public bool IsFlashing { get; private set; }

        public override MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Pilot;

        public void Init(Pilot pilot, SimGameState sim, IMechLabDropTarget dropParent, UnityAction<SGBarracksRosterSlot> onClick)
        {
            this.Pilot = pilot;
            this.Sim = sim;
            this.SetDropParent(dropParent);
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
            // A click does nothing while the slot is not interactable or when no callback was
            // given, for example when null was passed to Init.
            if (this.IsInteractable && this.onClick != null)
            {
                this.onClick(this);
            }
        }
    }
}
