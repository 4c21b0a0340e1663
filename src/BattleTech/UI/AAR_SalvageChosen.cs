/*
 * Runs the salvage pick panel. The player drags items from the salvage screen into a priority area
 * until the contract's priority count is filled, and other items can be added as leftovers. Init
 * connects the panel to the screen, which is also the parent drop target, and creates empty lists.
 * SetInitialText then sets the slot placeholders, the labels and the sort. OnAddItem and
 * OnRemoveItem move items in and out of PriorityInventory; each call re-sorts, asks the screen to
 * update the salvage value and rechecks the confirm button. Drag, hover and drop events go to the
 * parent drop target, and ConvertToFinalState switches to the received view.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using DG.Tweening;
using DG.Tweening.Core;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SVGImporter;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_AA_RewardChoices")]
    public class AAR_SalvageChosen : UIModule, IMechLabDropTarget, IDropHandler, IEventSystemHandler
    {
        public AAR_SalvageChosen()
        {
        }

        public MechLabDropTargetType dropTargetType
        {
            get { return MechLabDropTargetType.SalvageChose; }
        }

        /// <summary>
        /// DragItem, Initialized, IsSimGame and Sim are all read through the parent drop target.
        /// Before SetData has run that field is null, so reading any of them throws.
        /// </summary>
        public IMechLabDraggableItem DragItem
        {
            get { return this.ParentDropTarget.DragItem; }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            get { return this.parentDropTarget; }
        }

        public bool Initialized
        {
            get { return this.ParentDropTarget.Initialized; }
        }

        public bool StackQuantities
        {
            get { return false; }
        }

        public bool IsSimGame
        {
            get { return this.ParentDropTarget.IsSimGame; }
        }

        public SimGameState Sim
        {
            get { return this.ParentDropTarget.Sim; }
        }

        /// <summary>
        /// Order matters: SetData needs the sim state stored just above it. SetData also makes new
        /// empty lists, so calling Init again drops any earlier picks. The panel starts in the
        /// priority-choice layout with the confirm area shown and the received count hidden.
        /// </summary>
        public void Init(AAR_SalvageScreen theScreen, SimGameState sim, Contract theContract)
        {
            base.Init();
            this.simState = sim;
            this.contract = theContract;
            this.parent = theScreen;
            this.SetData(theScreen, this.simState.DataManager);
            this.SetRaycastBlockerActive(false);
            this.PriorityArea.SetActive(true);
            this.FinalSalvageArea.SetActive(false);
            this.ConfirmButtonHoldingArea.SetActive(true);
            this.howManyReceivedText.gameObject.SetActive(false);
        }

        public void SetData(IMechLabDropTarget parentDropTarget, DataManager dataManager)
        {
            // The dataManager argument is not kept. Replacing both lists discards whatever they
            // held before.
            this.parentDropTarget = parentDropTarget;
            this.PriorityInventory = new List<InventoryItemElement_NotListView>();
            this.LeftoverInventory = new List<InventoryItemElement_NotListView>();
        }

        /// <summary>
        /// Clamps both counts to what the screen made available. For example, with 3 priority picks
        /// and 7 total, the leftover count is 4. If 5 items are available, priority stays 3 and
        /// leftover becomes 5-3 = 2. If only 2 are available, priority becomes 2 and leftover
        /// becomes 0.
        /// </summary>
        public void SetInitialText()
        {
            int finalPrioritySalvageCount = this.contract.FinalPrioritySalvageCount;
            int leftoverCount = this.contract.FinalSalvageCount - finalPrioritySalvageCount;
            int totalSalvageMadeAvailable = this.parent.TotalSalvageMadeAvailable;
            if (finalPrioritySalvageCount > totalSalvageMadeAvailable)
            {
                finalPrioritySalvageCount = totalSalvageMadeAvailable;
            }
            if (leftoverCount > totalSalvageMadeAvailable - finalPrioritySalvageCount)
            {
                leftoverCount = totalSalvageMadeAvailable - finalPrioritySalvageCount;
            }
            this.selectNumberText.text = $"SELECT {finalPrioritySalvageCount} ITEMS";
            this.leftoversText.text = $"AFTER CHOOSING PRIORITY ITEMS YOU WILL RECEIVE UP TO {leftoverCount} ADDITIONAL PIECES OF SALVAGE";
            // ApplySorting does nothing until this comparison is set.
            this.currentSort = new Comparison<InventoryItemElement_NotListView>(this.SortBy_SalvageTypeThenName);
            // The slots use the contract's unclamped priority count. So with 3 picks but only 2
            // items available, all three slots are shown.
            for (int i = 0; i < this.tempHoldingGridSpaces.Count; i++)
            {
                if (i < this.contract.FinalPrioritySalvageCount)
                {
                    this.tempHoldingGridSpaces[i].SetActive(true);
                }
                else
                {
                    this.tempHoldingGridSpaces[i].SetActive(false);
                }
            }
            this.ApplySorting();
            // When no picks are needed (a count of 0, or none available), HasAllPriority is true
            // and confirm is enabled at once.
            this.TestHaveAllPriority();
            // Moving the background to the first sibling makes Unity draw it behind its siblings,
            // after ApplySorting may have reordered them.
            this.PriorityAreaBackground.transform.SetAsFirstSibling();
            this.ForceRefreshImmediate();
        }

        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            // Only the confirm button does anything here. Other buttons are left to the base
            // class, which runs first.
            if (button == "ConfirmSalvage")
            {
                this.parent.SalvageConfirmed();
            }
        }

        public void ConvertToFinalState()
        {
            this.leftoversMessageArea.gameObject.SetActive(false);
            this.PriorityArea.SetActive(false);
            this.FinalSalvageArea.SetActive(true);
            this.confirmButton.SetState(ButtonState.Disabled, false);
            this.ConfirmButtonHoldingArea.SetActive(false);
            this.howManyReceivedText.gameObject.SetActive(true);
            // The received count covers both priority picks and leftovers.
            int receivedCount = this.PriorityInventory.Count + this.LeftoverInventory.Count;
            this.howManyReceivedText.text = $"{receivedCount} items received";
            this.ForceRefreshImmediate();
        }

        public bool TestNoSalvage()
        {
            bool result;
            // A total of zero or less shows the no-salvage overlay and the final layout. Returning
            // true lets the caller skip the pick step.
            if (this.contract.FinalSalvageCount < 1)
            {
                this.NoSalvageOverlay.SetActive(true);
                this.leftoversMessageArea.gameObject.SetActive(false);
                this.PriorityArea.SetActive(false);
                this.FinalSalvageArea.SetActive(true);
                this.ConfirmButtonHoldingArea.SetActive(false);
                this.ForceRefreshImmediate();
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool TestNoPriority()
        {
            bool result;
            // This only reports whether the contract grants no priority picks; it changes no UI.
            if (this.contract.FinalPrioritySalvageCount < 1)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The item goes into LeftoverInventory before it is detached from its old drop parent. No
        /// re-sort, value update or confirm check runs here.
        /// </summary>
        public void AddLeftovers(InventoryItemElement_NotListView item)
        {
            this.LeftoverInventory.Add(item);
            if (item.DropParent != null)
            {
                item.RemoveFromParent(true);
            }
            item.DropParent = this;
            item.gameObject.transform.SetParent(this.leftoverListParent, false);
            // SetParent with worldPositionStays false keeps the local scale from the old parent,
            // so it is reset to one.
            item.gameObject.transform.localScale = Vector3.one;
        }

        public void TestHaveAllPriority()
        {
            if (this.HasAllPriority())
            {
                this.confirmButton.SetState(ButtonState.Enabled, false);
            }
            else
            {
                this.confirmButton.SetState(ButtonState.Disabled, false);
            }
        }

        /// <summary>
        /// Clamps the needed count the same way as SetInitialText. For example, with 3 needed and 2
        /// available, 2 picks are enough.
        /// </summary>
        public bool HasAllPriority()
        {
            int finalPrioritySalvageCount = this.contract.FinalPrioritySalvageCount;
            int totalSalvageMadeAvailable = this.parent.TotalSalvageMadeAvailable;
            if (finalPrioritySalvageCount > totalSalvageMadeAvailable)
            {
                finalPrioritySalvageCount = totalSalvageMadeAvailable;
            }
            int count = this.PriorityInventory.Count;
            bool result;
            if (count >= finalPrioritySalvageCount)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public int CalculateCurrentSalvageValue()
        {
            // Adds the C-Bill value of every priority and leftover item that has a controller.
            // Items without one add nothing.
            int totalValue = 0;
            foreach (InventoryItemElement_NotListView priorityItem in this.PriorityInventory)
            {
                if (priorityItem.controller != null)
                {
                    totalValue += priorityItem.controller.GetCBillValue();
                }
            }
            foreach (InventoryItemElement_NotListView leftoverItem in this.LeftoverInventory)
            {
                if (leftoverItem.controller != null)
                {
                    totalValue += leftoverItem.controller.GetCBillValue();
                }
            }
            return totalValue;
        }

        /// <summary>
        /// The validate flag is not read. The add is refused once the picks reach the contract's
        /// unclamped priority count.
        /// </summary>
        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            bool result;
            if (this.PriorityInventory.Count >= this.contract.FinalPrioritySalvageCount)
            {
                result = false;
            }
            else
            {
                InventoryItemElement_NotListView inventoryItem = item as InventoryItemElement_NotListView;
                int gridSpaceCount = this.tempHoldingGridSpaces.Count;
                int priorityCount = this.PriorityInventory.Count;
                // The placeholder at the current count is hidden before the add. For example, with
                // 1 pick held, slot 1 hides as the second item arrives. The check stops an
                // out-of-range index when there are fewer slots than picks.
                if (priorityCount < gridSpaceCount)
                {
                    this.tempHoldingGridSpaces[priorityCount].SetActive(false);
                }
                this.PriorityInventory.Add(inventoryItem);
                // The item is taken out of the screen's inventory list before it is moved under
                // chosenListParent.
                this.parent.RemoveFromInventoryList(inventoryItem);
                inventoryItem.DropParent = this;
                // This resets the toggle to Enabled, the same as ForceDeselectOfItem.
                HBSDOTweenToggle toggle = inventoryItem.GetComponent<HBSDOTweenToggle>();
                if (toggle != null)
                {
                    toggle.SetState(ButtonState.Enabled, false);
                }
                inventoryItem.gameObject.transform.SetParent(this.chosenListParent, false);
                inventoryItem.gameObject.transform.localScale = Vector3.one;
                this.ApplySorting();
                // The value is updated only after the list change, so the screen's total includes
                // the new item.
                this.parent.UpdateSalvageValue();
                this.TestHaveAllPriority();
                this.PriorityAreaBackground.transform.SetAsFirstSibling();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Outside the sim game nothing is removed and false is returned. A removal returns true.
        /// </summary>
        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            bool result;
            if (!this.IsSimGame)
            {
                result = false;
            }
            else
            {
                // Only the priority list and its slots change here; the item is not moved to
                // another parent.
                InventoryItemElement_NotListView inventoryItem = item as InventoryItemElement_NotListView;
                this.PriorityInventory.Remove(inventoryItem);
                // After a removal the slot at the new count shows again. For example, going from 3
                // picks to 2 shows slot 2.
                if (this.PriorityInventory.Count < this.tempHoldingGridSpaces.Count)
                {
                    this.tempHoldingGridSpaces[this.PriorityInventory.Count].SetActive(true);
                }
                this.ApplySorting();
                this.parent.UpdateSalvageValue();
                this.TestHaveAllPriority();
                this.PriorityAreaBackground.transform.SetAsFirstSibling();
                result = true;
            }
            return result;
        }

        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            return this.parentDropTarget.OnItemGrab(item, eventData);
        }

        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
            this.parentDropTarget.OnItemHoverEnter(item, eventData);
        }

        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
            this.parentDropTarget.OnItemHoverExit(item, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            this.parentDropTarget.OnDrag(eventData);
        }

        /// <summary>
        /// A Unity drop is handled the same as a mech-lab drop with no target type given.
        /// </summary>
        public void OnDrop(PointerEventData eventData)
        {
            this.OnMechLabDrop(eventData, MechLabDropTargetType.NOT_SET);
        }

        /// <summary>
        /// The addToType argument is replaced with SalvageChose, so the parent always sees this
        /// panel as the target. Nothing happens until the parent reports Initialized.
        /// </summary>
        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            if (!this.parentDropTarget.Initialized)
            {
                return;
            }
            this.parentDropTarget.OnMechLabDrop(eventData, MechLabDropTargetType.SalvageChose);
        }

        /// <summary>
        /// No repair action exists for this target.
        /// </summary>
        public void OrderItemRepair(IMechLabDraggableItem item)
        {
        }

        /// <summary>
        /// A single click does nothing here; only a double click is passed to the parent.
        /// </summary>
        public void OnButtonClicked(IMechLabDraggableItem item)
        {
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
            this.parentDropTarget.OnButtonDoubleClicked(item);
        }

        public void SetRaycastBlockerActive(bool isActive)
        {
            this.RaycastBlocker.gameObject.SetActive(isActive);
        }

        /// <summary>
        /// Only priority picks are changed. Leftover items keep their current drag and click state.
        /// </summary>
        public void SetSalvageChosenElementsInteractable(bool isInteractable, bool ForceToEnabledState = false)
        {
            foreach (InventoryItemElement_NotListView item in this.PriorityInventory)
            {
                // With ForceToEnabledState, each toggle is reset before drag and click are
                // changed.
                if (ForceToEnabledState)
                {
                    this.ForceDeselectOfItem(item);
                }
                item.SetDraggable(isInteractable);
                item.SetClickable(isInteractable);
            }
        }

        public void ForceDeselectOfItem(InventoryItemElement_NotListView item)
        {
            HBSDOTweenToggle toggle = item.GetComponent<HBSDOTweenToggle>();
            if (toggle != null)
            {
                toggle.SetState(ButtonState.Enabled, false);
            }
        }

        /// <summary>
        /// Unity calls this when the application gains or loses focus.
        /// </summary>
        public void OnApplicationFocus(bool focus)
        {
            this.ApplicationFocusChange(focus);
        }

        public void ApplicationFocusChange(bool isFocus)
        {
            // Any drag still in progress when focus changes is ended as a drop with null event
            // data. That drop reaches the parent's OnMechLabDrop.
            if (this.DragItem != null)
            {
                this.OnDrop(null);
            }
        }

        /// <summary>
        /// Compares names with string.CompareTo and breaks ties by id. Both items need a
        /// controller.
        /// </summary>
        private int SortBy_Name(InventoryItemElement_NotListView a, InventoryItemElement_NotListView b)
        {
            string nameA = a.controller.GetName();
            string nameB = b.controller.GetName();
            int comparison = nameA.CompareTo(nameB);
            if (comparison == 0)
            {
                string idA = a.controller.GetId();
                string idB = b.controller.GetId();
                comparison = idA.CompareTo(idB);
            }
            return comparison;
        }

        private int SortBy_SalvageTypeThenName(InventoryItemElement_NotListView a, InventoryItemElement_NotListView b)
        {
            int result = 0;
            // If either item lacks a controller or salvageDef, the pair counts as equal and keeps
            // no fixed order, since List.Sort is not stable.
            if (a.controller != null && b.controller != null && a.controller.salvageDef != null &&
                b.controller.salvageDef != null)
            {
                int sortValA = a.controller.salvageDef.GetSalvageSortVal();
                int sortValB = b.controller.salvageDef.GetSalvageSortVal();
                result = sortValA.CompareTo(sortValB);
                if (result == 0)
                {
                    // The arguments are swapped, so ties on sort value are ordered by name in
                    // descending order within the list.
                    result = this.SortBy_Name(b, a);
                }
            }
            return result;
        }

        /// <summary>
        /// With invertSort false, each item in turn becomes the first sibling, which shows the list
        /// in reverse. For example, sorted (1,B),(1,A),(2,C) displays as C, A, B: highest sort
        /// value first, then names A to Z. With invertSort true, list order is kept on screen.
        /// </summary>
        public void ApplySorting()
        {
            if (this.currentSort == null)
            {
                return;
            }
            this.PriorityInventory.Sort(this.currentSort);
            this.LeftoverInventory.Sort(this.currentSort);
            for (int i = 0; i < this.PriorityInventory.Count; i++)
            {
                if (this.invertSort)
                {
                    this.PriorityInventory[i].gameObject.transform.SetAsLastSibling();
                }
                else
                {
                    this.PriorityInventory[i].gameObject.transform.SetAsFirstSibling();
                }
            }
            for (int j = 0; j < this.LeftoverInventory.Count; j++)
            {
                if (this.invertSort)
                {
                    this.LeftoverInventory[j].gameObject.transform.SetAsLastSibling();
                }
                else
                {
                    this.LeftoverInventory[j].gameObject.transform.SetAsFirstSibling();
                }
            }
        }

        public void SetConfirmButtonState(ButtonState state)
        {
            this.confirmButton.SetState(state, false);
        }

        public override bool HandleEnterKeypress()
        {
            // The Enter key goes to the confirm button through the base helper, and its result is
            // returned.
            return base.ClickButtonIfVisible(this.confirmButton);
        }

        private const string ItemPrefab = "uixPrfPanl_ITEM_weapon-Element";

        private IMechLabDropTarget parentDropTarget;

        private Contract contract;

        private SimGameState simState;

        /// <summary>
        /// After Init this is the same object as parentDropTarget. It is used for the
        /// screen-specific calls.
        /// </summary>
        private AAR_SalvageScreen parent;

        [SerializeField]
        private TextMeshProUGUI selectNumberText;

        /// <summary>
        /// These are placeholder slots, one per priority pick. There can be fewer slots than picks,
        /// which is why index checks guard them.
        /// </summary>
        [SerializeField]
        private List<GameObject> tempHoldingGridSpaces;

        [SerializeField]
        private GameObject PriorityAreaBackground;

        [SerializeField]
        private Transform chosenListParent;

        [SerializeField]
        private Transform leftoverListParent;

        [SerializeField]
        private HBSDOTweenButton confirmButton;

        [SerializeField]
        private SVGImage RaycastBlocker;

        [SerializeField]
        private TextMeshProUGUI leftoversText;

        [SerializeField]
        private GameObject leftoversMessageArea;

        [SerializeField]
        private GameObject NotUsedOverlay;

        [SerializeField]
        private GameObject NoSalvageOverlay;

        [SerializeField]
        private GameObject PriorityArea;

        [SerializeField]
        private GameObject FinalSalvageArea;

        [SerializeField]
        private GameObject ConfirmButtonHoldingArea;

        [SerializeField]
        private TextMeshProUGUI howManyReceivedText;

        private float mechTonnage;

        /// <summary>
        /// Set to new lists by SetData. The screen can read both lists after confirmation.
        /// </summary>
        public List<InventoryItemElement_NotListView> PriorityInventory;

        public List<InventoryItemElement_NotListView> LeftoverInventory;

        /// <summary>
        /// Stays null until SetInitialText sets it.
        /// </summary>
        private Comparison<InventoryItemElement_NotListView> currentSort;

        private bool invertSort;
    }
}
