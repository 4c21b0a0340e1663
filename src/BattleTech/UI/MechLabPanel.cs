/*
 * Holds the lab's editing state for one mech between LoadMech and ExitMechLab, and is the root
 * drop target for drags. Init comes first and sets the sim and the DataManager. LoadMech then
 * copies the mech's inventory, sets up the eight location widgets, fills them from the mech's
 * location loadouts and validates. OnItemGrab records the dragged item and its origin and removes
 * it from that origin; OnMechLabDrop or OnDrop hands it back and clears the drag. Items added to
 * the panel itself, or forced off the mech, go to a loose inventory list.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using UnityEngine;
using UnityEngine.EventSystems;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The mech lab: edits a copy of a mech's loadout. The eight location widgets hold the mounted
    /// components (activeMechInventory); components move between them by drag and drop through
    /// this panel (grab, drop, refused drop goes back where it came from), a component forced out
    /// of a location goes to the lab's loose inventory. In the sim game each change adds a task to
    /// the lab's base work order, whose cost and task count the info widget shows.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_ML_main-Widget")]
    public class MechLabPanel : UIModule, IMechLabDropTarget
    {
        /// <summary>
        /// The same key takes rows from the DataManager pool and returns them in ForceItemDrop, so
        /// the two uses must match.
        /// </summary>
        public const string MECHCOMPONENT_ITEM_PREFAB = "uixPrfPanl_ML_item-Widget";

        public MechLabLocationWidget headWidget;
        public MechLabLocationWidget centerTorsoWidget;
        public MechLabLocationWidget leftTorsoWidget;
        public MechLabLocationWidget rightTorsoWidget;
        public MechLabLocationWidget leftArmWidget;
        public MechLabLocationWidget rightArmWidget;
        public MechLabLocationWidget leftLegWidget;
        public MechLabLocationWidget rightLegWidget;

        /// <summary>
        /// LoadMech sets activeMechDef and originalMechDef to the same def; validation works on a
        /// copy of activeMechDef fitted with activeMechInventory.
        /// </summary>
        public MechDef activeMechDef;
        public MechDef originalMechDef;
        /// <summary>
        /// Each LoadMech makes a new list of the same component references as the mech's inventory,
        /// so adding or removing entries leaves the mech's array alone, while changing a
        /// reference's state, as a repair does, reaches the mech.
        /// </summary>
        public List<MechComponentRef> activeMechInventory = new List<MechComponentRef>();
        /// <summary>
        /// Null outside the sim game or when no mech was loaded; CalculateSimGameWorkOrderCost and
        /// OrderItemRepair check for that.
        /// </summary>
        public WorkOrderEntry_MechLab baseWorkOrder;
        public bool modifiedDialogShowing;

        private SimGameState sim;
        private DataManager dm;
        private bool initialized;
        /// <summary>
        /// The one item being dragged and the target it came from. OnItemGrab refuses a second grab
        /// while dragItem is set, and ClearDragItem resets both.
        /// </summary>
        private IMechLabDraggableItem dragItem;
        private IMechLabDropTarget dragItemOrigin;
        private bool shopOpen;
        /// <summary>
        /// Components taken off the mech or dropped on the panel itself; Contains checks keep each
        /// reference in it at most once.
        /// </summary>
        private readonly List<MechComponentRef> looseInventory = new List<MechComponentRef>();
        private Dictionary<MechValidationType, List<string>> validationErrors = new Dictionary<MechValidationType, List<string>>();

        public MechLabDropTargetType dropTargetType
        {
            get { return MechLabDropTargetType.MechLab; }
        }

        public IMechLabDraggableItem DragItem
        {
            get { return this.dragItem; }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            get { return null; }
        }

        public bool Initialized
        {
            get { return this.initialized; }
        }

        public bool StackQuantities
        {
            get { return true; }
        }

        public bool IsSimGame
        {
            get { return this.sim != null; }
        }

        public SimGameState Sim
        {
            get { return this.sim; }
        }

        public DataManager dataManager
        {
            get { return this.dm; }
        }

        public bool Modified { get; private set; }

        public string LastDropError { get; private set; }

        public bool LoadoutValid { get; private set; }

        public Dictionary<MechValidationType, List<string>> ValidationErrors
        {
            get { return this.validationErrors; }
        }

        public MechLabLocationWidget[] LocationWidgets
        {
            // A new array on each read. LoadMech pairs it by index with its own location array, so
            // the two orders must stay the same.
            get { return new MechLabLocationWidget[] { this.headWidget, this.centerTorsoWidget, this.leftTorsoWidget, this.rightTorsoWidget, this.leftArmWidget, this.rightArmWidget, this.leftLegWidget, this.rightLegWidget }; }
        }

        public void Init(SimGameState sim, DataManager dataManager)
        {
            this.sim = sim;
            // An explicit DataManager wins over the sim's. With neither, dm stays null: validation
            // skips the rules, and rows are not pooled.
            this.dm = dataManager ?? (sim != null ? sim.DataManager : null);
        }

        /// <summary>
        /// Opens a mech for editing: the lab works on a copy of its component list; the original
        /// def stays as the reference for armour and cost deltas.
        /// </summary>
        public void LoadMech(MechDef mechDef)
        {
            // initialized stays false while the state is reset, so grabs are refused until the
            // widgets are ready.
            this.initialized = false;
            this.originalMechDef = mechDef;
            this.activeMechDef = mechDef;
            this.activeMechInventory = new List<MechComponentRef>();
            this.looseInventory.Clear();
            this.Modified = false;
            this.dragItem = null;
            this.dragItemOrigin = null;
            if (this.IsSimGame && mechDef != null)
            {
                // A base order is made only in the sim game and only for a non-null mech; repair
                // sub-entries are added to it later by OrderItemRepair.
                this.baseWorkOrder = new WorkOrderEntry_MechLab(WorkOrderType.MechLabGeneric, "MechLab-BaseWorkOrder", "Modify " + mechDef.Name, mechDef.GUID, 0);
            }
            else
            {
                this.baseWorkOrder = null;
            }
            // Widgets are set up even for a null mech, so the lab is marked initialized with empty
            // locations before the early return.
            this.EnsureLocationWidgets();
            this.initialized = true;
            if (mechDef == null)
            {
                return;
            }
            // Inventory is read without a null check, so a loaded mech needs a non-null Inventory
            // array.
            for (int i = 0; i < mechDef.Inventory.Length; i++)
            {
                this.activeMechInventory.Add(mechDef.Inventory[i]);
            }
            // Each widget lists the components mounted in its location.
            MechLabLocationWidget[] widgets = this.LocationWidgets;
            ChassisLocations[] locations = { ChassisLocations.Head, ChassisLocations.CenterTorso, ChassisLocations.LeftTorso, ChassisLocations.RightTorso, ChassisLocations.LeftArm, ChassisLocations.RightArm, ChassisLocations.LeftLeg, ChassisLocations.RightLeg };
            for (int i = 0; i < widgets.Length; i++)
            {
                widgets[i].SetData(mechDef.GetLocationLoadoutDef(locations[i]));
            }
            // Cleared again after the widgets are filled, so the freshly loaded mech counts as
            // unmodified.
            this.Modified = false;
            // Validation runs on load, so LoadoutValid and ValidationErrors describe the mech as
            // it was opened.
            this.ValidateLoadout(false);
        }

        private void EnsureLocationWidgets()
        {
            this.headWidget = this.EnsureWidget(this.headWidget, "Head");
            this.centerTorsoWidget = this.EnsureWidget(this.centerTorsoWidget, "CenterTorso");
            this.leftTorsoWidget = this.EnsureWidget(this.leftTorsoWidget, "LeftTorso");
            this.rightTorsoWidget = this.EnsureWidget(this.rightTorsoWidget, "RightTorso");
            this.leftArmWidget = this.EnsureWidget(this.leftArmWidget, "LeftArm");
            this.rightArmWidget = this.EnsureWidget(this.rightArmWidget, "RightArm");
            this.leftLegWidget = this.EnsureWidget(this.leftLegWidget, "LeftLeg");
            this.rightLegWidget = this.EnsureWidget(this.rightLegWidget, "RightLeg");
        }

        /// <summary>
        /// When the widget is unassigned, makes a bare child GameObject named after the location
        /// and wires its parts through UIManager. Init(this) runs on new and existing widgets
        /// alike, so each reload binds every widget to this panel again.
        /// </summary>
        private MechLabLocationWidget EnsureWidget(MechLabLocationWidget widget, string name)
        {
            if (widget == null)
            {
                GameObject go = new GameObject(name);
                go.transform.SetParent(base.transform, false);
                widget = go.AddComponent<MechLabLocationWidget>();
                UIManager.WirePrefabParts(widget, 2);
            }
            widget.Init(this);
            return widget;
        }

        public void FlagAsModified()
        {
            this.Modified = true;
        }

        /// <summary>A row for a mounted component, parented to the widget that holds it.</summary>
        public MechLabItemSlotElement CreateMechComponentItem(MechComponentRef componentRef, bool isFixed, ChassisLocations location, IMechLabDropTarget dropParent)
        {
            GameObject go = null;
            if (this.dm != null)
            {
                // Tries the pool first; without a DataManager, or when the pool returns nothing, a
                // bare GameObject with the prefab name is made.
                go = this.dm.PooledInstantiate(MECHCOMPONENT_ITEM_PREFAB, BattleTechResourceType.UIModulePrefabs, null, null, null);
            }
            if (go == null)
            {
                go = new GameObject(MECHCOMPONENT_ITEM_PREFAB);
            }
            // Reuses the slot element on a pooled prefab, or adds one to a bare object.
            MechLabItemSlotElement element = go.GetComponent<MechLabItemSlotElement>() ?? go.AddComponent<MechLabItemSlotElement>();
            // Every row gets the active mech and this lab's DataManager, whatever drop parent is
            // passed.
            element.SetData(componentRef, location, this.dm, dropParent, this.activeMechDef, isFixed);
            return element;
        }

        /// <summary>
        /// Validates the mech against the full rules (through MechValidationRules) and keeps the
        /// errors; LoadoutValid is true when there are none.
        /// </summary>
        public void ValidateLoadout(bool showErrors)
        {
            // Without a mech or a DataManager no rules run: the errors are emptied, and
            // LoadoutValid is true whenever a mech is loaded.
            if (this.activeMechDef == null || this.dm == null)
            {
                this.validationErrors = new Dictionary<MechValidationType, List<string>>();
                this.LoadoutValid = this.activeMechDef != null;
                return;
            }
            // The rules see the loadout being edited, not the def it was opened from.
            MechDef edited = new MechDef(this.activeMechDef, this.activeMechDef.Description.Name, this.activeMechDef.Description.UIName, this.activeMechDef.Description.Id, null);
            // The copy carries the lab's current component list, so components that were moved or
            // dropped count in validation.
            edited.SetInventory(this.activeMechInventory.ToArray());
            this.validationErrors = MechValidationRules.ValidateMechDef(MechValidationLevel.Full, this.dm, edited, this.baseWorkOrder);
            bool valid = true;
            // Any type with a non-empty list makes the loadout invalid, and null or empty lists
            // are ignored; {A: [], B: ["x"]} gives false.
            foreach (KeyValuePair<MechValidationType, List<string>> pair in this.validationErrors)
            {
                if (pair.Value != null && pair.Value.Count > 0)
                {
                    valid = false;
                    break;
                }
            }
            this.LoadoutValid = valid;
        }

        /// <summary>
        /// The work order's cost and its length in days (one day per task, none for an empty
        /// order).
        /// </summary>
        public void CalculateSimGameWorkOrderCost(out int cbillCost, out int workOrderDays)
        {
            if (this.baseWorkOrder == null)
            {
                cbillCost = 0;
                workOrderDays = 0;
                return;
            }
            cbillCost = this.baseWorkOrder.GetCBillCost();
            // A base order holding two repair sub-entries, for example, gives 2 days.
            workOrderDays = this.baseWorkOrder.SubEntryCount;
        }

        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            // Grabs are refused before LoadMech finishes, after ExitMechLab, and while another
            // item is being dragged.
            if (!this.initialized || item == null || this.dragItem != null)
            {
                return false;
            }
            this.dragItem = item;
            this.dragItemOrigin = item.DropParent;
            // The item leaves its origin when it is grabbed, so a drop that nobody takes has to
            // put it back. An item whose parent is the panel itself stays in the loose list during
            // the drag.
            if (item.DropParent != null && item.DropParent != (IMechLabDropTarget)this)
            {
                item.RemoveFromParent(false);
            }
            return true;
        }

        public void OnDrag(PointerEventData eventData)
        {
        }

        /// <summary>A drop nobody took: the dragged item goes back where it came from.</summary>
        public void OnDrop(PointerEventData eventData)
        {
            this.OnMechLabDrop(eventData, MechLabDropTargetType.NOT_SET);
        }

        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            if (this.dragItem == null)
            {
                return;
            }
            // The item is returned to its origin without validation. An item grabbed from the
            // panel itself never left, so it is not added again.
            IMechLabDraggableItem item = this.dragItem;
            if (this.dragItemOrigin != null && this.dragItemOrigin != (IMechLabDropTarget)this)
            {
                this.dragItemOrigin.OnAddItem(item, false);
            }
            // false leaves HandledDrop false on the returned item.
            this.ClearDragItem(false);
        }

        public void ClearDragItem(bool dropSucceeded)
        {
            if (this.dragItem != null)
            {
                // HandledDrop tells the item whether its drop landed; with no drag in progress
                // only the fields below are cleared.
                this.dragItem.HandledDrop = dropSucceeded;
            }
            this.dragItem = null;
            this.dragItemOrigin = null;
        }

        /// <summary>Takes a component off the mech into the loose inventory.</summary>
        public void ForceItemDrop(MechLabItemSlotElement item)
        {
            if (item == null)
            {
                return;
            }
            // A reference that is already loose is not listed a second time.
            if (item.ComponentRef != null && !this.looseInventory.Contains(item.ComponentRef))
            {
                this.looseInventory.Add(item.ComponentRef);
            }
            // The row is detached and, when a DataManager exists, returned to the pool, so the
            // element must not be used again after this call.
            item.DropParent = this;
            item.gameObject.transform.SetParent(null, false);
            if (this.dm != null)
            {
                this.dm.PoolGameObject(MECHCOMPONENT_ITEM_PREFAB, item.gameObject);
            }
            this.FlagAsModified();
        }

        public void ShowDropErrorMessage(string message)
        {
            // Only stored for LastDropError; nothing is shown from here.
            this.LastDropError = message;
        }

        /// <summary>Repairs a damaged component; in the sim game the repair joins the work order.</summary>
        public void OrderItemRepair(IMechLabDraggableItem item)
        {
            if (item == null || item.ComponentRef == null)
            {
                return;
            }
            if (this.IsSimGame && this.baseWorkOrder != null)
            {
                // Each repair adds one sub-entry, which adds one day to the order's length as
                // CalculateSimGameWorkOrderCost counts it.
                WorkOrderEntry_MechLab repair = new WorkOrderEntry_MechLab(WorkOrderType.MechLabComponentRepair, "MechLab-RepairComponent", "Repair " + item.ComponentRef.ComponentDefID, this.baseWorkOrder.MechID, 0);
                this.baseWorkOrder.AddSubEntry(repair);
            }
            // The repair is applied at once, even outside the sim game, where no work order
            // records it.
            item.RepairComponent(true);
            this.FlagAsModified();
            // Revalidates because a repaired component can change the errors.
            this.ValidateLoadout(false);
        }

        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            if (item == null)
            {
                return false;
            }
            // An item dropped on the panel becomes loose. Items without a component reference,
            // such as mech or chassis entries, are accepted but not listed.
            item.DropParent = this;
            if (item.ComponentRef != null && !this.looseInventory.Contains(item.ComponentRef))
            {
                this.looseInventory.Add(item.ComponentRef);
            }
            return true;
        }

        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            // False for an item without a component, or one whose component is not in the loose
            // list.
            return item != null && item.ComponentRef != null && this.looseInventory.Remove(item.ComponentRef);
        }

        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
        }

        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
        }

        public void SetRaycastBlockerActive(bool isActive)
        {
        }

        public void ApplicationFocusChange(bool hasFocus)
        {
            // Losing focus in the middle of a drag ends it as a drop nobody took, which sends the
            // item back to its origin.
            if (!hasFocus && this.dragItem != null)
            {
                this.OnDrop(null);
            }
        }

        public void OpenShop()
        {
            this.shopOpen = true;
        }

        public void CloseShop()
        {
            this.shopOpen = false;
        }

        public bool IsShopOpen()
        {
            return this.shopOpen;
        }

        public void ExitMechLab()
        {
            // A drag still in progress is returned to its origin before the lab closes.
            if (this.dragItem != null)
            {
                this.OnDrop(null);
            }
            // With initialized false, grabs fail until the next LoadMech.
            this.initialized = false;
            this.Visible = false;
        }

        public override bool HandleEscapeKeypress()
        {
            // Escape closes the shop first if it is open, and otherwise leaves the lab. While
            // hidden the lab returns false, so another handler can take the key.
            if (!this.Visible)
            {
                return false;
            }
            if (this.shopOpen)
            {
                this.CloseShop();
                return true;
            }
            this.ExitMechLab();
            return true;
        }
    }
}
