/*
 * Fills a list with mech or chassis rows taken from the DataManager's pool. It keeps the rows
 * sorted and filtered by weight class and stock status. It also acts as a drop target that passes
 * most drag, hover and click events on to a parent drop target. SetData must run before anything
 * else: ClearInventory pools through the DataManager, and Sim, IsSimGame and DragItem all read the
 * parent. InitInventory rebuilds the rows and puts their toggles in listRadioSet, while OnAddItem
 * and OnRemoveItem keep the inventory list in step as items are dragged in and out. The order of
 * inventory reaches the screen only through ApplySort, and ApplyFiltering shows or hides each
 * row's GameObject.
 */
using BattleTech;
using BattleTech.Data;
using ZENVORIA.Logging;
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using TMPro;

namespace BattleTech.UI
{
    /// <summary>
    /// Storage list used by the lance and mech bay screens. It owns its row objects and sends every
    /// pointer action it can't settle itself to parentDropTarget.
    /// </summary>
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_mechStorage-Widget")]
    public class MechBayMechStorageWidget : UIModule, IMechLabDropTarget, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IDropHandler, IEventSystemHandler
    {
        /// <summary>
        /// Row components in sorted order. ApplyFiltering and ApplySort walk this list, so any row
        /// added elsewhere must also be placed here.
        /// </summary>
        public List<IMechLabDraggableItem> inventory = new List<IMechLabDraggableItem>();

        /// <summary>
        /// Set only by SetData. Most forwarding members use it without a null check, so it must be
        /// set before any event reaches the widget.
        /// </summary>
        private IMechLabDropTarget parentDropTarget;

        [SerializeField]
        private Transform itemListParent;

        [SerializeField]
        public ZENVORIARadioSet listRadioSet;

        [SerializeField]
        private TMP_Dropdown filterDropdown;

        /// <summary>
        /// These bool fields start false, so any ApplyFiltering run before Filter_WeightAll hides
        /// every row.
        /// </summary>
        private bool filterEnabledLight;
        private bool filterEnabledMedium;
        private bool filterEnabledHeavy;
        private bool filterEnabledAssault;
        private bool filterEnabledStock;

        [SerializeField]
        private HBSDOTweenToggle WeightLightToggleObj;

        [SerializeField]
        private HBSDOTweenToggle WeightMediumToggleObj;

        [SerializeField]
        private HBSDOTweenToggle WeightHeavyToggleObj;

        [SerializeField]
        private HBSDOTweenToggle WeightAssaultToggleObj;

        [SerializeField]
        private HBSDOTweenToggle StockToggleObj;

        private DataManager dataManager;

        private bool allowRemovingItems = false;

        /// <summary>
        /// Also the key used to return rows to the pool. Changing it while rows exist would pool
        /// them under the wrong name, which is why SetData clears first.
        /// </summary>
        private string itemPrefabName = "uixPrfPanl_storageMechUnit-Element";

        private bool initialized;

        /// <summary>
        /// Compared in ApplicationFocusChange to tell whether the item being dragged came from a
        /// list like this one.
        /// </summary>
        public MechLabDropTargetType dropTargetType
        {
            get
            {
                return MechLabDropTargetType.MechList;
            }
        }

        public IMechLabDraggableItem DragItem
        {
            get
            {
                return ParentDropTarget.DragItem;
            }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            get
            {
                return this.parentDropTarget;
            }
        }

        private void Awake()
        {
            // Each option's text and image argument both take the same string. The dropdown's
            // value is not read anywhere in this class.
            List<string> filterKeyList = new List<string> { "Name", "Cost", "Tonnage" };
            List<string> filterCodeList = new List<string> { "Name", "Cost", "Tonnage" };

            filterDropdown.ClearOptions();
            List<TMP_Dropdown.OptionData> filterOptionList = new List<TMP_Dropdown.OptionData>();

            for (int i = 0; i < filterKeyList.Count; i++)
            {
                TMP_Dropdown.OptionData filterOptionData = new TMP_Dropdown.OptionData(filterKeyList[i], filterCodeList[i]);
                filterOptionList.Add(filterOptionData);
            }

            filterDropdown.AddOptions(filterOptionList);
            filterDropdown.value = 0;
            // inventory is still empty at this point, so this sort has no effect.
            SetSorting("Name");
            filterDropdown.RefreshShownValue();
        }

        /// <summary>
        /// This clears any rows already shown, pooling them under the prefab name they were made
        /// from before the new one is taken, so callers must call InitInventory again afterwards.
        /// </summary>
        public void SetData(IMechLabDropTarget dropTarget, DataManager dataManager, string itemPrefabName, bool allowRemovingItems, MechLabDraggableItemType inventoryType)
        {
            this.ClearInventory();
            this.parentDropTarget = dropTarget;
            this.dataManager = dataManager;
            this.itemPrefabName = itemPrefabName;
            this.allowRemovingItems = allowRemovingItems;
        }

        /// <summary>
        /// Takes rows off the front one by one and hands each GameObject back to the pool, then
        /// empties the radio set so no stale toggle stays registered.
        /// </summary>
        public void ClearInventory()
        {
            this.listRadioSet.Reset();
            while (this.inventory.Count > 0)
            {
                IMechLabDraggableItem mechLabDraggableItem = this.inventory[0];
                this.inventory.RemoveAt(0);
                this.dataManager.PoolGameObject(this.itemPrefabName, mechLabDraggableItem.GameObject);
            }
            this.listRadioSet.RadioButtons.Clear();
        }

        /// <summary>
        /// The same prefab name can yield two row types. A LanceLoadoutMechItem is set up as a
        /// lance row; otherwise the object is treated as a MechBayMechUnitElement.
        /// </summary>
        public void InitInventory(List<MechDef> mechDefs, bool resetFilters)
        {
            this.ClearInventory();
            foreach (MechDef ourMechDef in mechDefs)
            {

                GameObject gameObject = this.dataManager.PooledInstantiate(this.itemPrefabName, BattleTechResourceType.UIModulePrefabs, null, null, null);
                LanceLoadoutMechItem component = gameObject.GetComponent<LanceLoadoutMechItem>();

                if (component != null)
                {
                    component.SetData(this, this.dataManager, ourMechDef, true, true);
                    // Passing false keeps the prefab's local layout instead of keeping its world
                    // position under the new parent.
                    gameObject.transform.SetParent(this.itemListParent, false);
                    this.inventory.Add(component);
                    component.toggleObj.SetParent(this.listRadioSet);
                }
                else
                {
                    MechBayMechUnitElement meckChassisUnitElement = gameObject.GetComponent<MechBayMechUnitElement>();
                    meckChassisUnitElement.SetData(this, this.dataManager, 0, ourMechDef, false, true, false, true, true, true);
                    gameObject.transform.SetParent(itemListParent, false);
                    this.inventory.Add(meckChassisUnitElement);
                    meckChassisUnitElement.toggleObj.SetParent(this.listRadioSet);
                }

            }
            // When resetFilters is false the filter flags keep their values and the new rows are
            // not filtered in this call.
            if (resetFilters)
            {
                Filter_WeightAll();
            }
            SetSorting("Name");
        }

        /// <summary>
        /// Unlike the MechDef overload this does not call SetSorting, so rows are added to the list
        /// in the order of chassisDefs.
        /// </summary>
        public void InitInventory(List<ChassisDef> chassisDefs, bool resetFilters)
        {
            this.ClearInventory();
            foreach (ChassisDef chassisDef in chassisDefs)
            {
                GameObject gameObject = this.dataManager.PooledInstantiate(this.itemPrefabName, BattleTechResourceType.UIModulePrefabs, null, null, null);
                MechBayChassisUnitElement component = gameObject.GetComponent<MechBayChassisUnitElement>();
                int count = 0;
                // Sim comes from the parent, so SetData must already have run. Outside a sim game
                // the owned count stays 0.
                if (this.Sim != null)
                {
                    count = this.Sim.GetItemCount(chassisDef.Description.Id, typeof(MechDef), SimGameState.ItemCountType.UNDAMAGED_ONLY);
                }
                component.SetData(this, chassisDef, this.dataManager, chassisDef.MechPartCount, chassisDef.MechPartMax, count);
                gameObject.transform.SetParent(this.itemListParent, false);
                component.toggleObj.SetParent(this.listRadioSet);
                this.inventory.Add(component);
            }
            if (resetFilters)
            {
                Filter_WeightAll();
            }
        }

        /// <summary>
        /// Returns null when the pooled prefab has no LanceLoadoutMechItem. The new row is neither
        /// sorted nor filtered here.
        /// </summary>
        public LanceLoadoutMechItem CreateLanceItem(MechDef def)
        {
            GameObject gameObject = this.dataManager.PooledInstantiate(this.itemPrefabName, BattleTechResourceType.UIModulePrefabs, null, null, null);
            LanceLoadoutMechItem component = gameObject.GetComponent<LanceLoadoutMechItem>();

            if (component != null)
            {
                component.SetData(this, this.dataManager, def, true, true);
                gameObject.transform.SetParent(this.itemListParent, false);
                this.inventory.Add(component);
                component.toggleObj.SetParent(this.listRadioSet);
            }
            return component;
        }

        /// <summary>
        /// Checks each item's MechDef id, then its ChassisDef id, so the id may name either. The
        /// first match in inventory order wins, for example a chassis row listed ahead of a mech
        /// with the same id.
        /// </summary>
        public IMechLabDraggableItem GetInventoryItem(string id)
        {
            foreach (IMechLabDraggableItem mechLabDraggableItem in this.inventory)
            {
                if (mechLabDraggableItem.MechDef != null && mechLabDraggableItem.MechDef.Description.Id == id)
                {
                    return mechLabDraggableItem;
                }
                if (mechLabDraggableItem.ChassisDef.Description.Id == id)
                {
                    return mechLabDraggableItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the row, not the MechDef. Null or empty GUIDs and rows without a MechDef never
        /// match.
        /// </summary>
        public IMechLabDraggableItem GetMechDefByGUID(string GUID)
        {
            if (string.IsNullOrEmpty(GUID))
            {
                return null;
            }
            foreach (IMechLabDraggableItem mechLabDraggableItem in this.inventory)
            {
                if (mechLabDraggableItem.MechDef != null && mechLabDraggableItem.MechDef.GUID == GUID)
                {
                    return mechLabDraggableItem;
                }
            }
            return null;
        }

        public bool Initialized
        {
            get
            {
                return this.initialized;
            }
        }

        public bool StackQuantities
        {
            get
            {
                return false;
            }
        }

        public bool IsSimGame
        {
            get
            {
                return this.ParentDropTarget.IsSimGame;
            }
        }

        public SimGameState Sim
        {
            get
            {
                return this.ParentDropTarget.Sim;
            }
        }

        /// <summary>
        /// Accepts only Mech or Chassis items. A lance item whose GUID is already listed is not
        /// added a second time: the existing row is marked available again and false is returned.
        /// </summary>
        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            if (item.ItemType != MechLabDraggableItemType.Mech && item.ItemType != MechLabDraggableItemType.Chassis)
            {
                return false;
            }
            LanceLoadoutMechItem lli = item as LanceLoadoutMechItem;
            foreach (var i in this.inventory)
            {
                LanceLoadoutMechItem j = i as LanceLoadoutMechItem;
               
                if (lli != null && j != null && lli.MechDef.GUID == j.MechDef.GUID)
                {
                    j.SetAvailable(true);
                    return false;
                }
            }
            if (lli != null)
            {
                // Applied to every lance item that gets past the GUID check before it joins the
                // list.
                lli.ShowFullData(false);
            }

            this.inventory.Add(item);
            item.DropParent = this;
            item.GameObject.transform.SetParent(this.itemListParent, false);
            // Resets the scale in case the item was scaled while dragged or while it sat in
            // another target.
            item.GameObject.transform.localScale = Vector3.one;
            SetSorting("Name");
            return true;
        }

        /// <summary>
        /// When removal is disallowed, the row stays in the list and false is returned. A lance row
        /// is greyed out only when the parent is a LanceConfiguratorPanel whose allowDuplicateMechs
        /// is false; with any other parent, duplicates count as allowed.
        /// </summary>
        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            if (!this.allowRemovingItems)
            {
                LanceLoadoutMechItem lanceLoadoutSlot = item as LanceLoadoutMechItem;
                if (lanceLoadoutSlot != null)
                {
                    bool allowDuplicateMechs = true;
                    LanceConfiguratorPanel lanceSelectionWidget = ParentDropTarget as LanceConfiguratorPanel;
                    if (lanceSelectionWidget != null)
                    {
                        allowDuplicateMechs = lanceSelectionWidget.allowDuplicateMechs;
                    }
                    if (!allowDuplicateMechs)
                    {
                        lanceLoadoutSlot.SetAvailable(false);
                    }
                    return false;
                }
                return false;
            }
            // Only the list entry is removed here. Moving and pooling the GameObject is left to
            // the caller.
            this.inventory.Remove(item);
            SetSorting("Name");
            return true;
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
            this.ParentDropTarget.OnDrag(eventData);
        }

        /// <summary>
        /// Drops are ignored until the parent reports it is initialized. Otherwise they are
        /// forwarded with the same target type.
        /// </summary>
        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            if (!this.parentDropTarget.Initialized)
            {
                return;
            }
            this.parentDropTarget.OnMechLabDrop(eventData, addToType);
        }

        public void OrderItemRepair(IMechLabDraggableItem item)
        {
            this.parentDropTarget.OrderItemRepair(item);
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
            // This click path and the double-click path check the parent for null; grab, hover,
            // drag and repair forward without that check.
            if (this.parentDropTarget != null)
            {
                this.parentDropTarget.OnButtonClicked(item);
            }
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
            if (this.ParentDropTarget != null)
            {
                this.ParentDropTarget.OnButtonDoubleClicked(item);
            }
        }

        public void SetRaycastBlockerActive(bool isActive)
        {
        }

        public void OnApplicationFocus(bool focus)
        {
            this.ApplicationFocusChange(focus);
        }

        /// <summary>
        /// Runs on either gain or loss of focus. If an item from a MechList target is mid-drag, it
        /// is dropped back through OnDrop with null event data, so the parent must handle a null
        /// PointerEventData.
        /// </summary>
        public void ApplicationFocusChange(bool isFocus)
        {
            if (this.DragItem != null && this.DragItem.DropParent != null && this.DragItem.DropParent.dropTargetType == this.dropTargetType)
            {
                this.OnDrop(null);
            }
        }

        public void OnDrop(PointerEventData eventData)
        {
            OnMechLabDrop(eventData, MechLabDropTargetType.MechList);
        }
        public void OnPointerDown(PointerEventData eventData)
        {
        }
        public void OnPointerEnter(PointerEventData eventData)
        {
        }
        public void OnPointerExit(PointerEventData eventData)
        {
        }
        public void OnPointerUp(PointerEventData eventData)
        {
        }

        #region SortAndFilter
        /// <summary>
        /// The only method that sets every flag to true. The single-class methods below flip one
        /// flag each, so the first call to one of them after startup turns its class on.
        /// </summary>
        public void Filter_WeightAll()
        {
            filterEnabledLight = true;
            filterEnabledMedium = true;
            filterEnabledHeavy=true;
            filterEnabledAssault = true;
            filterEnabledStock = true;
            ApplyFiltering();
        }
        public void Filter_WeightLight()
        {
            filterEnabledLight = filterEnabledLight == true ? false : true;
            ApplyFiltering();
        }
        public void Filter_WeightMedium()
        {
            filterEnabledMedium = filterEnabledMedium == true ? false : true;
            ApplyFiltering();
        }
        public void Filter_WeightHeavy()
        {
            filterEnabledHeavy = filterEnabledHeavy == true ? false : true;
            ApplyFiltering();
        }
        public void Filter_WeightAssault()
        {
            filterEnabledAssault = filterEnabledAssault == true ? false : true;
            ApplyFiltering();
        }
        public void Filter_Stock()
        {
            filterEnabledStock = filterEnabledStock == true ? false : true;
            ApplyFiltering();
        }
        /// <summary>
        /// First syncs each toggle's look with its flag. StockToggleObj may be absent, and then the
        /// stock rule is skipped entirely.
        /// </summary>
        private void ApplyFiltering()
        {
            WeightLightToggleObj.SetState(filterEnabledLight == true ? ButtonState.Enabled : ButtonState.Disabled, false);
            WeightMediumToggleObj.SetState(filterEnabledMedium == true ? ButtonState.Enabled : ButtonState.Disabled, false);
            WeightHeavyToggleObj.SetState(filterEnabledHeavy == true ? ButtonState.Enabled : ButtonState.Disabled, false);
            WeightAssaultToggleObj.SetState(filterEnabledAssault == true ? ButtonState.Enabled : ButtonState.Disabled, false);
            if (StockToggleObj != null)
            {
                StockToggleObj.SetState(filterEnabledStock == true ? ButtonState.Enabled : ButtonState.Disabled, false);
            }
            for (int i = 0; i < this.inventory.Count; i++)
            {
                IMechLabDraggableItem inventoryItem = this.inventory[i];
                // A row is shown when its chassis weight class is enabled. The stock flag can then
                // only hide it, never show it.
                bool filterValue = false;
                if (inventoryItem.ChassisDef.weightClass == WeightClass.LIGHT && filterEnabledLight) { filterValue = true; }
                if (inventoryItem.ChassisDef.weightClass == WeightClass.MEDIUM && filterEnabledMedium) { filterValue = true; }
                if (inventoryItem.ChassisDef.weightClass == WeightClass.HEAVY && filterEnabledHeavy) { filterValue = true; }
                if (inventoryItem.ChassisDef.weightClass == WeightClass.ASSAULT && filterEnabledAssault) { filterValue = true; }
                // Only rows with a MechDef and without the "unit_custom" tag count as stock. For
                // example, with Medium on and Stock off, a medium stock mech is hidden while a
                // medium mech tagged unit_custom stays visible. Chassis-only rows ignore the stock
                // flag.
                if (StockToggleObj != null && inventoryItem.MechDef != null)
                {
                    if (filterValue && !inventoryItem.MechDef.MechTags.Contains("unit_custom"))
                    {
                        filterValue = filterEnabledStock;
                    }
                }
                inventoryItem.GameObject.SetActive(filterValue);
            }
        }

        /// <summary>
        /// Whatever sortOption holds, the list is ordered by SortBy_TonnageThenName. List.Sort is
        /// not stable, so rows equal on every key may swap places between calls.
        /// </summary>
        public void SetSorting(string sortOption)
        {
            inventory.Sort(new System.Comparison<IMechLabDraggableItem>(this.SortBy_TonnageThenName));
            ApplySort();
        }

        #region Sorts
        /// <summary>
        /// Descending by chassis name, then by mech name when both rows have a MechDef. A row
        /// without a ChassisDef sorts after the other.
        /// </summary>
        private int SortBy_Name(IMechLabDraggableItem a, IMechLabDraggableItem b)
        {
            if (a.ChassisDef == null) { return 1; }
            if (b.ChassisDef == null) { return -1; }

            int result = b.ChassisDef.Description.Name.CompareTo(a.ChassisDef.Description.Name);
            if (result == 0 && a.MechDef != null && b.MechDef != null)
            {
                result = b.MechDef.Description.Name.CompareTo(a.MechDef.Description.Name);
            }
            return result;
        }
        /// <summary>
        /// Ascending by chassis cost. Rows without a ChassisDef go last.
        /// </summary>
        private int SortBy_Cost(IMechLabDraggableItem a, IMechLabDraggableItem b)
        {
            if (a.ChassisDef == null) { return 1; }
            if (b.ChassisDef == null) { return -1; }

            return a.ChassisDef.Description.Cost.CompareTo(b.ChassisDef.Description.Cost);
        }
        /// <summary>
        /// Ascending by chassis tonnage. Rows without a ChassisDef go last.
        /// </summary>
        private int SortBy_Tonnage(IMechLabDraggableItem a, IMechLabDraggableItem b)
        {
            if (a.ChassisDef == null) { return 1; }
            if (b.ChassisDef == null) { return -1; }

            return a.ChassisDef.Tonnage.CompareTo(b.ChassisDef.Tonnage);
        }
        /// <summary>
        /// Tonnage ascending, then chassis name descending, then mech name descending. Because
        /// ApplySort reverses the list on screen, rows show heaviest first and, within one tonnage,
        /// in ascending name order.
        /// </summary>
        private int SortBy_TonnageThenName(IMechLabDraggableItem a, IMechLabDraggableItem b)
        {
            if (a.ChassisDef == null) { return 1; }
            if (b.ChassisDef == null) { return -1; }

            int result = a.ChassisDef.Tonnage.CompareTo(b.ChassisDef.Tonnage);
            if (result != 0) { return result; }

            result = b.ChassisDef.Description.Name.CompareTo(a.ChassisDef.Description.Name);
            if (result == 0 && a.MechDef != null && b.MechDef != null)
            {
                result = b.MechDef.Description.Name.CompareTo(a.MechDef.Description.Name);
            }
            return result;
        }
        #endregion Sorts

        /// <summary>
        /// wasOdd stays false, so each row in turn becomes the first sibling and the screen shows
        /// the list reversed. For example, sorted [20t, 35t, 100t] ends up as 100t, 35t, 20t in the
        /// hierarchy.
        /// </summary>
        private void ApplySort()
        {
            bool wasOdd = false;
            for (int i = 0; i < this.inventory.Count; i++)
            {
                if (wasOdd)
                {
                    this.inventory[i].GameObject.transform.SetAsLastSibling();
                }
                else
                {
                    this.inventory[i].GameObject.transform.SetAsFirstSibling();
                }
            }
        }
        #endregion SortAndFilter
    }
}
