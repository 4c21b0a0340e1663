/*
 * A row's widgets come from the inspector in groups. SetData binds the controller, drop parent,
 * quantity and store flag, and ClearEverything blanks the widgets for reuse. Input handlers send
 * clicks, double clicks, removal, repair and drags to DropParent, and clickCallback takes over
 * single clicks only. HandledDrop is reset by SetData and at drag start. If no other code sets it
 * by drag end, the row hands the drop back to its parent, using the parent type recorded at
 * binding.
 */
using System.Collections.Generic;
using BattleTech.UI.Tooltips;
using SVGImporter;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// The body shared by the two inventory row types (list view and plain layout): widgets,
    /// binding to the controller and drop parent, and click and drag handling. TElement is the
    /// row type itself, handed to the click callback.
    /// </summary>
    public abstract class InventoryItemElementBase<TController, TElement> : MonoBehaviour, IMechLabDraggableItem
        where TController : class
        where TElement : InventoryItemElementBase<TController, TElement>
    {
        /// <summary>
        /// Any widget may be left unassigned; the methods here null-check each one before use.
        /// </summary>
        [Header("Shared")]
        public GameObject qtyElement;
        public TextMeshProUGUI quantityValue;
        public UIColorRefTracker quantityValueColor;
        public SVGImage icon;
        public Image iconMech;
        public UIColorRefTracker iconMechBackgroundColor;
        public List<UIColorRefTracker> iconBGColors = new List<UIColorRefTracker>();
        public TextMeshProUGUI itemName;
        public TextMeshProUGUI manufacturerName;
        public ZENVORIATooltip tooltip;
        public GameObject highlightFrame;
        public GameObject statusIcon;
        public GameObject damagedOverlay;
        public GameObject damagedUnderlay;
        public GameObject repairOverlay;
        public GameObject outOfStockOverlay;
        public GameObject cannotPurchaseInStoreOverlay;

        [Header("Stats")]
        public TextMeshProUGUI slotsValue;
        public UIColorRefTracker slotsValueColor;
        public TextMeshProUGUI tonnageValue;
        public UIColorRefTracker tonnageValueColor;
        public TextMeshProUGUI damageValue;
        public UIColorRefTracker damageValueColor;
        public TextMeshProUGUI heatValue;
        public UIColorRefTracker heatValueColor;
        public TextMeshProUGUI stabilityValue;
        public UIColorRefTracker stabilityValueColor;
        public TextMeshProUGUI bonusStat1;
        public TextMeshProUGUI bonusStat2;
        public TextMeshProUGUI gearBonusText;
        public TextMeshProUGUI gearBonusTextB;

        [Header("Mechs")]
        public TextMeshProUGUI mechNameText;
        public TextMeshProUGUI mechVariantText;
        public TextMeshProUGUI mechTonText;
        public TextMeshProUGUI mechPartName;
        public TextMeshProUGUI mechPartsNumbersText;

        [Header("Store")]
        public TextMeshProUGUI storeValueText;
        public UIColorRefTracker storeValueColor;

        [Header("Element groups")]
        public List<GameObject> masterListOfElements = new List<GameObject>();
        public List<GameObject> weaponInventoryElements = new List<GameObject>();
        public List<GameObject> weaponSalvageElements = new List<GameObject>();
        public List<GameObject> weaponStoreElements = new List<GameObject>();
        public List<GameObject> gearInventoryElements = new List<GameObject>();
        public List<GameObject> gearSalvageElements = new List<GameObject>();
        public List<GameObject> gearStoreElements = new List<GameObject>();
        public List<GameObject> mechPartSalvageElements = new List<GameObject>();
        public List<GameObject> mechPartStoreElements = new List<GameObject>();
        public List<GameObject> fullMechSalvageElements = new List<GameObject>();
        public List<GameObject> fullMechStoreElements = new List<GameObject>();

        /// <summary>
        /// Set by SetData; subclasses read MechDef and ChassisDef from it, and those give null
        /// while it is unset.
        /// </summary>
        public TController controller;
        private UnityAction<TElement> clickCallback;
        private MechComponentRef componentRef;
        private CanvasGroup canvasGroup;
        /// <summary>
        /// Starts true, and neither SetData nor ClearEverything resets it, so a row made
        /// unclickable stays that way across rebinding until SetClickable(true) is called.
        /// </summary>
        private bool isClickable = true;

        public int Quantity { get; private set; }
        public bool IsStoreItem { get; private set; }
        public bool IsClickable { get { return this.isClickable; } }

        public GameObject GameObject { get { return this.gameObject; } }
        public MechLabDraggableItemType ItemType { get; set; }
        public IMechLabDropTarget DropParent { get; set; }
        /// <summary>
        /// Captured once in SetData and kept even if DropParent is reassigned later, so OnEndDrag
        /// reports the type of the parent the row was bound to.
        /// </summary>
        public MechLabDropTargetType OriginalDropParentType { get; private set; }
        public ChassisLocations MountedLocation { get; set; }
        public bool HandledDrop { get; set; }
        public bool AllowDrag { get; set; }

        public MechComponentRef ComponentRef
        {
            get { return this.componentRef; }
            set { this.componentRef = value; }
        }

        /// <summary>
        /// The controller's mech and chassis; the two controller types share no base, so each row
        /// type reads them from its own.
        /// </summary>
        public abstract MechDef MechDef { get; }

        public abstract ChassisDef ChassisDef { get; }

        public CanvasGroup CanvasGroup
        {
            get
            {
                // Looked up lazily and cached; if the object has no CanvasGroup, one is added, so
                // the getter never returns null.
                if (this.canvasGroup == null)
                {
                    this.canvasGroup = this.GetComponent<CanvasGroup>();
                    if (this.canvasGroup == null)
                    {
                        this.canvasGroup = this.gameObject.AddComponent<CanvasGroup>();
                    }
                }
                return this.canvasGroup;
            }
        }

        /// <summary>
        /// Binds the row to its controller and drop parent. A click callback takes clicks instead
        /// of the drop parent.
        /// </summary>
        public void SetData(TController controller, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false, UnityAction<TElement> callback = null)
        {
            this.controller = controller;
            this.DropParent = dropParent;
            // NOT_SET when bound without a drop parent.
            this.OriginalDropParentType = dropParent != null ? dropParent.dropTargetType : MechLabDropTargetType.NOT_SET;
            this.Quantity = quantity;
            this.IsStoreItem = isStoreItem;
            this.clickCallback = callback;
            // Rebinding resets drag state: HandledDrop is cleared, and AllowDrag returns to true,
            // which undoes an earlier SetDraggable(false).
            this.HandledDrop = false;
            this.AllowDrag = true;
        }

        /// <summary>
        /// Empties every text, hides every element group and overlay, and forgets the component.
        /// </summary>
        public void ClearEverything()
        {
            // The array is built on each call; unassigned texts are skipped.
            foreach (TextMeshProUGUI text in new TextMeshProUGUI[] { this.quantityValue, this.itemName, this.manufacturerName, this.slotsValue, this.tonnageValue, this.damageValue, this.heatValue, this.stabilityValue, this.bonusStat1, this.bonusStat2, this.gearBonusText, this.gearBonusTextB, this.mechNameText, this.mechVariantText, this.mechTonText, this.mechPartName, this.mechPartsNumbersText, this.storeValueText })
            {
                if (text != null)
                {
                    text.text = string.Empty;
                }
            }
            foreach (GameObject element in this.masterListOfElements)
            {
                if (element != null)
                {
                    element.SetActive(false);
                }
            }
            foreach (GameObject overlay in new GameObject[] { this.highlightFrame, this.statusIcon, this.damagedOverlay, this.damagedUnderlay, this.repairOverlay, this.outOfStockOverlay, this.cannotPurchaseInStoreOverlay })
            {
                if (overlay != null)
                {
                    overlay.SetActive(false);
                }
            }
            // Only the component, the callback and the mounted location are forgotten; controller,
            // DropParent, Quantity, IsStoreItem and clickability remain until the next SetData.
            this.componentRef = null;
            this.clickCallback = null;
            this.MountedLocation = ChassisLocations.None;
        }

        /// <summary>
        /// Shows the vector icon (true) or the mech picture (false).
        /// </summary>
        public void SetIconNotImageActive(bool iconActive)
        {
            // The two images are toggled separately, so when both are assigned exactly one of them
            // shows.
            if (this.icon != null)
            {
                this.icon.gameObject.SetActive(iconActive);
            }
            if (this.iconMech != null)
            {
                this.iconMech.gameObject.SetActive(!iconActive);
            }
        }

        public void SetSellTextColor(UIColor color)
        {
            if (this.storeValueColor != null)
            {
                this.storeValueColor.SetUIColor(color);
            }
        }

        public void SetOutOfStockOverlay(bool active)
        {
            if (this.outOfStockOverlay != null)
            {
                this.outOfStockOverlay.SetActive(active);
            }
        }

        public void SetCannotPurchaseInStoreOverlay(bool active)
        {
            if (this.cannotPurchaseInStoreOverlay != null)
            {
                this.cannotPurchaseInStoreOverlay.SetActive(active);
            }
        }

        public void SetClickable(bool clickable)
        {
            this.isClickable = clickable;
        }

        public void SetDraggable(bool isDraggable)
        {
            this.AllowDrag = isDraggable;
        }

        /// <summary>
        /// A click goes to the click callback when one is set, else to the drop parent.
        /// </summary>
        public void OnButtonClicked()
        {
            // An unclickable row ignores clicks completely, the callback included.
            if (!this.isClickable)
            {
                return;
            }
            if (this.clickCallback != null)
            {
                // The cast relies on the row's runtime type being TElement, as with
                // InventoryItemElement, which names itself as TElement.
                this.clickCallback((TElement)this);
            }
            else if (this.DropParent != null)
            {
                this.DropParent.OnButtonClicked(this);
            }
        }

        public void OnButtonDoubleClicked()
        {
            // Double clicks never go to the click callback; only the drop parent receives them.
            if (this.isClickable && this.DropParent != null)
            {
                this.DropParent.OnButtonDoubleClicked(this);
            }
        }

        public bool RemoveFromParent(bool validate)
        {
            if (this.DropParent == null)
            {
                return false;
            }
            // Returns the drop parent's answer, or false when there is no parent to remove from.
            return this.DropParent.OnRemoveItem(this, validate);
        }

        public void RepairComponent(bool validate)
        {
            if (this.DropParent != null)
            {
                // With no drop parent, the request has no effect.
                this.DropParent.OrderItemRepair(this);
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // Reset on every drag start, even a refused one, so a flag left over from an earlier
            // drag can't suppress this drag's end handling.
            this.HandledDrop = false;
            if (!this.AllowDrag || this.DropParent == null)
            {
                return;
            }
            this.DropParent.OnItemGrab(this, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            // If no other code marked the drop as handled, the row is returned to its drop parent
            // under the original parent type; a drag refused at its start because AllowDrag was
            // false is skipped here too, provided AllowDrag is still false.
            if (!this.HandledDrop && this.DropParent != null && this.AllowDrag)
            {
                this.DropParent.OnMechLabDrop(eventData, this.OriginalDropParentType);
            }
        }
    }
}
