/*
 * Runs the after-action salvage screen. Init wires both panels to this screen and the game state,
 * then counts what was offered. Drags between the panels pass through here: OnItemGrab records a
 * single held item, and OnMechLabDrop first offers it to the chosen panel and otherwise returns it
 * to the offered list, then re-sorts that list. SalvageConfirmed runs once: it fills the chosen
 * panel from the top of the offered list, up to the contract's final salvage count minus the
 * priority picks, and then locks the offered list. The salvage value is recomputed from the chosen
 * panel after each drop and after confirming.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The after-action salvage screen: the offered salvage (AAR_SalvageSelection) and the
    /// player's picks (AAR_SalvageChosen). Items dragged between them go through this screen as
    /// the root drop target. Confirming hands out the leftovers (up to the contract's salvage
    /// count beyond the priority picks, taken from the top of the offered list) and ends picking.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_AA_SalvageScreen")]
    public class AAR_SalvageScreen : UIModule, IMechLabDropTarget
    {
        public AAR_SalvageSelection salvageSelection;
        public AAR_SalvageChosen salvageChosen;

        /// <summary>
        /// Null outside the sim game, which makes IsSimGame false.
        /// </summary>
        private SimGameState sim;
        private Contract contract;
        private bool initialized;
        /// <summary>
        /// The one item being dragged. OnItemGrab sets it and OnMechLabDrop clears it, so a second
        /// grab is refused while it is set.
        /// </summary>
        private IMechLabDraggableItem dragItem;

        public MechLabDropTargetType dropTargetType
        {
            get { return MechLabDropTargetType.SalvageScreen; }
        }

        public IMechLabDraggableItem DragItem
        {
            get { return this.dragItem; }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            // Null marks this screen as the root drop target with nothing above it.
            get { return null; }
        }

        public bool Initialized
        {
            get { return this.initialized; }
        }

        public bool StackQuantities
        {
            get { return false; }
        }

        public bool IsSimGame
        {
            get { return this.sim != null; }
        }

        public SimGameState Sim
        {
            get { return this.sim; }
        }

        public Contract Contract
        {
            get { return this.contract; }
        }

        /// <summary>How many items were offered (set when the offered list is filled).</summary>
        public int TotalSalvageMadeAvailable { get; private set; }

        /// <summary>
        /// Changed only by UpdateSalvageValue and Init. It is zero until then, and it stays zero
        /// whenever the chosen panel is missing.
        /// </summary>
        public int SalvageValue { get; private set; }

        public bool Confirmed { get; private set; }

        /// <summary>
        /// Resets confirmation, value and drag state, so the screen can be set up again for another
        /// contract. Either panel may be unset, and an unset panel is skipped.
        /// </summary>
        public void Init(SimGameState sim, Contract contract)
        {
            this.sim = sim;
            this.contract = contract;
            this.Confirmed = false;
            this.SalvageValue = 0;
            this.dragItem = null;
            if (this.salvageSelection != null)
            {
                this.salvageSelection.Init(this, sim);
            }
            if (this.salvageChosen != null)
            {
                this.salvageChosen.Init(this, sim, contract);
            }
            this.initialized = true;
            // Counts after both panels have been initialised.
            this.RefreshAvailableCount();
        }

        /// <summary>
        /// Adds the offered items to the priority picks; for example, 7 offered and 2 picked gives
        /// 9. A missing panel or a null priority list adds nothing.
        /// </summary>
        public void RefreshAvailableCount()
        {
            int count = 0;
            if (this.salvageSelection != null)
            {
                count += this.salvageSelection.GetSalvageInventory().Count;
            }
            if (this.salvageChosen != null && this.salvageChosen.PriorityInventory != null)
            {
                count += this.salvageChosen.PriorityInventory.Count;
            }
            this.TotalSalvageMadeAvailable = count;
        }

        public void UpdateSalvageValue()
        {
            this.SalvageValue = this.salvageChosen != null ? this.salvageChosen.CalculateCurrentSalvageValue() : 0;
        }

        public void RemoveFromInventoryList(InventoryItemElement_NotListView item)
        {
            if (this.salvageSelection != null)
            {
                this.salvageSelection.RemoveItemFromInventory(item);
            }
        }

        /// <summary>Ends picking: the leftovers join the chosen salvage, the offered list locks.</summary>
        public void SalvageConfirmed()
        {
            // This guard makes confirmation run once, so a second call leaves the chosen salvage
            // as it is.
            if (this.Confirmed)
            {
                return;
            }
            this.Confirmed = true;
            if (this.salvageChosen != null && this.salvageSelection != null && this.contract != null)
            {
                // Example: a final count of 6 with 2 priority picks gives 4 leftovers. Zero or a
                // negative number means the loop adds nothing.
                int leftovers = this.contract.FinalSalvageCount - this.salvageChosen.PriorityInventory.Count;
                // The loop walks a copy of the offered list, even if AddLeftovers changes the
                // panel's inventory.
                List<InventoryItemElement_NotListView> offered = new List<InventoryItemElement_NotListView>(this.salvageSelection.GetSalvageInventory());
                // Takes items from the top of the list; with 3 offered and 4 leftovers, only 3 are
                // added.
                for (int i = 0; i < offered.Count && i < leftovers; i++)
                {
                    this.salvageChosen.AddLeftovers(offered[i]);
                }
                this.salvageChosen.ConvertToFinalState();
                this.salvageSelection.DisableAllFilteringCompletely();
                this.salvageSelection.SetSalvageSelectedOverlayActive(true);
            }
            // Runs even when a panel or the contract is missing, so the value always reflects the
            // chosen panel.
            this.UpdateSalvageValue();
        }

        /// <summary>
        /// The screen itself never takes an item; drops are handled in OnMechLabDrop.
        /// </summary>
        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            return false;
        }

        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            return false;
        }

        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            // Refuses a grab before Init, after confirming, or while another item is already held.
            if (!this.initialized || this.Confirmed || this.dragItem != null)
            {
                return false;
            }
            this.dragItem = item;
            return true;
        }

        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
        }

        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
        }

        public void OnDrag(PointerEventData eventData)
        {
        }

        /// <summary>A dragged item lands in the chosen list or goes back to the offered list.</summary>
        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            // The drag is cleared before any early return, so no stale item is left. A drop with
            // nothing grabbed does nothing.
            IMechLabDraggableItem item = this.dragItem;
            this.dragItem = null;
            if (item == null)
            {
                return;
            }
            // The chosen panel is tried only when the drop targets it and the item is not already
            // there. If the panel accepts the item, the item stays there.
            if (addToType == MechLabDropTargetType.SalvageChose && this.salvageChosen != null && item.DropParent != (IMechLabDropTarget)this.salvageChosen)
            {
                if (this.salvageChosen.OnAddItem(item, true))
                {
                    return;
                }
            }
            // Otherwise the item is detached from the panel it sits in and falls through to the
            // offered list.
            if (item.DropParent != null && item.DropParent != (IMechLabDropTarget)this)
            {
                item.RemoveFromParent(false);
            }
            if (this.salvageSelection != null)
            {
                this.salvageSelection.OnSalvageAddItem(item, false);
                // Re-sorts after each returned item.
                this.salvageSelection.ApplySalvageSorting();
            }
            this.UpdateSalvageValue();
        }

        public void OrderItemRepair(IMechLabDraggableItem item)
        {
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
        }

        /// <summary>
        /// Forwarded to the offered panel only.
        /// </summary>
        public void SetRaycastBlockerActive(bool isActive)
        {
            if (this.salvageSelection != null)
            {
                this.salvageSelection.SetRaycastBlockerActive(isActive);
            }
        }

        public void ApplicationFocusChange(bool hasFocus)
        {
        }
    }
}
