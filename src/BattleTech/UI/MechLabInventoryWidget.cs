/*
 * Keeps a list of inventory tiles and acts as a drop target nested under a parent. It forwards
 * grabs, hovers, drags, drops, repairs and clicks to that parent, and reads the dragged item, the
 * initialized state and the sim from it. SetData resets the list and the sort, then adds each
 * given item's widget through OnAddItem, which reparents the tile. SetSortByName and
 * SetSortBySalvageType pick a comparison, and ApplySorting reorders both the list and the tiles'
 * sibling order. The filter and raycast-blocker methods only record flags here.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A list of inventory tiles (salvage, store, the company's items) that takes and gives up
    /// dragged items for its parent drop target, sorted by name or by salvage type then name.
    /// </summary>
    public class MechLabInventoryWidget : MonoBehaviour, IMechLabDropTarget
    {
        /// <summary>
        /// Replaced by a new list on every SetData, so a reference held to the old list stops
        /// tracking the widget's contents.
        /// </summary>
        public List<InventoryItemElement_NotListView> localInventory = new List<InventoryItemElement_NotListView>();
        public Transform listParent;

        private IMechLabDropTarget parentDropTarget;
        private DataManager dataManager;
        private bool stackQuantities;
        /// <summary>
        /// Comparison used by ApplySorting; it is null until SetData or a sort setter runs, and
        /// ApplySorting does nothing while it is null.
        /// </summary>
        private Comparison<InventoryItemElement_NotListView> currentSort;
        private bool raycastBlockerActive;

        public MechLabDropTargetType dropTargetType
        {
            get { return MechLabDropTargetType.InventoryList; }
        }

        public IMechLabDraggableItem DragItem
        {
            // Drag state lives in the parent, so this reports the parent's dragged item, and null
            // when there is no parent.
            get { return this.parentDropTarget != null ? this.parentDropTarget.DragItem : null; }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            get { return this.parentDropTarget; }
        }

        public bool Initialized
        {
            // Counts as initialized only when a parent exists and is initialized itself;
            // OnMechLabDrop checks the parent's flag the same way.
            get { return this.parentDropTarget != null && this.parentDropTarget.Initialized; }
        }

        public bool StackQuantities
        {
            get { return this.stackQuantities; }
        }

        public bool IsSimGame
        {
            get { return this.parentDropTarget != null && this.parentDropTarget.IsSimGame; }
        }

        public SimGameState Sim
        {
            get { return this.parentDropTarget != null ? this.parentDropTarget.Sim : null; }
        }

        /// <summary>
        /// Both start true. DisableAllFilterButtons and DisableAndHideAllFilters clear them, and
        /// nothing here sets them back.
        /// </summary>
        public bool FiltersEnabled { get; private set; } = true;

        public bool FiltersVisible { get; private set; } = true;

        public bool RaycastBlockerActive
        {
            get { return this.raycastBlockerActive; }
        }

        public void SetData(IMechLabDropTarget parentDropTarget, DataManager dataManager, bool stackQuantities, List<ListElementController_BASE_NotListView> items)
        {
            this.parentDropTarget = parentDropTarget;
            this.dataManager = dataManager;
            this.stackQuantities = stackQuantities;
            // Starts from an empty list and the name sort; items are added in the given order and
            // stay unsorted until ApplySorting runs.
            this.localInventory = new List<InventoryItemElement_NotListView>();
            this.currentSort = SortByName;
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    // Entries with no controller or no item widget are skipped.
                    if (items[i] != null && items[i].ItemWidget != null)
                    {
                        this.OnAddItem(items[i].ItemWidget, false);
                    }
                }
            }
        }

        public void SetSortBySalvageType()
        {
            this.currentSort = SortBySalvageTypeThenName;
            this.ApplySorting(false);
        }

        public void SetSortByName()
        {
            this.currentSort = SortByName;
            this.ApplySorting(false);
        }

        private static string NameOf(InventoryItemElement_NotListView item)
        {
            // A missing item, controller or name sorts as the empty string, which comes before
            // every other name under ordinal comparison.
            return (item != null && item.controller != null) ? (item.controller.GetName() ?? string.Empty) : string.Empty;
        }

        private static int SortByName(InventoryItemElement_NotListView a, InventoryItemElement_NotListView b)
        {
            // Ordinal comparison goes by character codes, so an uppercase "Z" sorts before a
            // lowercase "a", and the order doesn't depend on culture.
            return string.Compare(NameOf(a), NameOf(b), StringComparison.Ordinal);
        }

        /// <summary>Salvage sort value ascending, then name; items without salvage come last.</summary>
        private static int SortBySalvageTypeThenName(InventoryItemElement_NotListView a, InventoryItemElement_NotListView b)
        {
            // Items without salvage data get int.MaxValue, so they sort after the others; sort
            // values 3, none and 1 come out as 1, 3, none.
            int va = (a != null && a.controller != null && a.controller.salvageDef != null) ? a.controller.salvageDef.GetSalvageSortVal() : int.MaxValue;
            int vb = (b != null && b.controller != null && b.controller.salvageDef != null) ? b.controller.salvageDef.GetSalvageSortVal() : int.MaxValue;
            int result = va.CompareTo(vb);
            // Equal salvage values, including two items that both have none, fall back to name
            // order.
            return result != 0 ? result : SortByName(a, b);
        }

        /// <summary>Sorts the list and puts the tiles in that order under the list parent.</summary>
        public void ApplySorting(bool immediate)
        {
            if (this.currentSort == null)
            {
                return;
            }
            // List.Sort is not stable, so tiles that compare equal (same salvage value and name)
            // may swap places between sorts.
            this.localInventory.Sort(this.currentSort);
            for (int i = 0; i < this.localInventory.Count; i++)
            {
                // OnAddItem parents every tile to the same transform, so sibling index i makes the
                // layout order match list position i.
                this.localInventory[i].gameObject.transform.SetSiblingIndex(i);
            }
        }

        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            // Only inventory tiles are accepted; any other draggable item, such as a mounted
            // component row, gets false.
            InventoryItemElement_NotListView element = item as InventoryItemElement_NotListView;
            if (element == null)
            {
                return false;
            }
            // The drop parent is set before the duplicate check, so adding an element that is
            // already listed re-homes it without making a second entry.
            element.DropParent = this;
            if (!this.localInventory.Contains(element))
            {
                this.localInventory.Add(element);
            }
            // With worldPositionStays false the tile keeps its local layout values; this object is
            // the parent when no listParent is set.
            element.gameObject.transform.SetParent(this.listParent != null ? this.listParent : base.transform, false);
            // Resets the scale so a tile coming from another parent shows at normal size in the
            // list.
            element.gameObject.transform.localScale = Vector3.one;
            return true;
        }

        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            InventoryItemElement_NotListView element = item as InventoryItemElement_NotListView;
            // Only takes the tile out of the list; its transform and DropParent are left for the
            // receiving target to change.
            return element != null && this.localInventory.Remove(element);
        }

        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            // The parent decides on the grab and keeps the drag state; without a parent the grab
            // is refused.
            return this.parentDropTarget != null && this.parentDropTarget.OnItemGrab(item, eventData);
        }

        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnItemHoverEnter(item, eventData);
            }
        }

        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnItemHoverExit(item, eventData);
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnDrag(eventData);
            }
        }

        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            // Forwarded only while the parent is initialized, and always as an InventoryList drop,
            // because this widget is the inventory list.
            if (this.parentDropTarget != null && this.parentDropTarget.Initialized)
            {
                this.parentDropTarget.OnMechLabDrop(eventData, MechLabDropTargetType.InventoryList);
            }
        }

        public void OrderItemRepair(IMechLabDraggableItem item)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OrderItemRepair(item);
            }
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnButtonClicked(item);
            }
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnButtonDoubleClicked(item);
            }
        }

        public void SetRaycastBlockerActive(bool isActive)
        {
            // Recorded for RaycastBlockerActive only; no raycast setting on any object is changed
            // here.
            this.raycastBlockerActive = isActive;
        }

        public void ApplicationFocusChange(bool hasFocus)
        {
        }

        public void DisableAllFilterButtons()
        {
            this.FiltersEnabled = false;
        }

        public void DisableAndHideAllFilters()
        {
            this.FiltersEnabled = false;
            this.FiltersVisible = false;
        }
    }
}
