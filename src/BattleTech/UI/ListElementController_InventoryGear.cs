/*
 * Two controllers present one mech component ("gear") as an inventory element: the first for the
 * list-view widget, the second for the not-listview widget. An Init method stores the component
 * reference, resolves its Def, refreshes ammo on ammo boxes and records the quantity. SetupLook
 * then hides every widget element, shows the gear subset, and calls RefreshInfoOnWidget to fill in
 * the name, manufacturer, icon, bonuses, tonnage, slots, colour, quantity and tooltip.
 * InitAndCreate draws onto a widget taken from the data manager's pool, while the other Init
 * methods leave the drawing to a later SetupLook or to a widget passed in. A quantity of
 * int.MinValue means unlimited and hides the count.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Localize;
using ZENVORIA.Collections;
using BattleTech.Data;
using BattleTech.UI.TMProWrapper;

namespace BattleTech.UI
{
    /// <summary>
    /// This is a "gear" type inventory element. All the gear and piece of mech equipment kind of stuff goes in here.
    /// </summary>
    public class ListElementController_InventoryGear : ListElementController_BASE
    {
        /// <summary>
        /// The inventory reference this element shows; its Def supplies every displayed value, and
        /// GetName, GetId and GetCBillValue read through it, so one of the Init methods must set it
        /// before those run.
        /// </summary>
        public MechComponentRef componentRef;
        public ListElementController_InventoryGear()
        {
        }

        /// <summary>
        /// Takes a widget from the data manager's pool, binds it to this controller, stores the
        /// component data and draws it, so the widget must later go back through the base Pool
        /// method.
        /// </summary>
        public void InitAndCreate(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
        {
            // Get a prefab for us to fill in.
            dataManager = dm;
            GameObject controllerPrefab = dataManager.PooledInstantiate(ListElementController_BASE.INVENTORY_ELEMENT_PREFAB, BattleTechResourceType.UIModulePrefabs);

            if (controllerPrefab != null)
            {
                ItemWidget = controllerPrefab.GetComponent<InventoryItemElement>();
            }

            // The widget is bound here with a null click callback before the component fields
            // exist; SetupLook at the end binds it again with the stored dropTarget, quantity and
            // the controller's current clickCallback.
            ItemWidget.SetData(this, dropParent, quantity, false, null);

            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                // The as-cast yields null for any non-ammo component, so ammoBoxDef is set, and
                // refreshAmmo runs with the given data manager, only when the definition is an
                // ammunition box.
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            this.dropTarget = dropParent;
            if (componentRef != null)
            {
                // The widget is given the same reference, so it carries the component as well as
                // this controller.
                this.ItemWidget.ComponentRef = componentRef;
            }
            this.quantity = quantity;

            // Marks the element visible and not being dragged, as the base class defines.
            this.ResetVisibilityTags();

            SetupLook(ItemWidget);

            // GetItemType returns the widget's ItemType when a widget exists and this value
            // otherwise; SetupLook also sets the widget's type to InventoryGear, so both answers
            // agree.
            this.draggableItemType = MechLabDraggableItemType.InventoryGear;
        }

        /// <summary>
        /// Stores the same data as InitAndCreate but attaches no widget and draws nothing, so
        /// SetupLook must be called later with a widget supplied by the list before anything is
        /// shown; clickCallback is left as it was.
        /// </summary>
        public void Init_ListView(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
        {
            dataManager = dm;

            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            this.dropTarget = dropParent;
            this.quantity = quantity;

            this.ResetVisibilityTags();

            this.draggableItemType = MechLabDraggableItemType.InventoryGear;
        }

        /// <summary>
        /// Same as Init_ListView but also stores callback, which SetupLook hands to the widget
        /// through SetData so clicks notify the caller; passing null clears any earlier callback.
        /// </summary>
        public void InitWithCallback(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false, UnityAction<InventoryItemElement> callback = null)
        {
            dataManager = dm;

            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            this.dropTarget = dropParent;
            this.quantity = quantity;

            this.ResetVisibilityTags();

            this.draggableItemType = MechLabDraggableItemType.InventoryGear;

            this.clickCallback = callback;
        }


        /// <summary>
        /// Fills a widget owned by the caller without storing it in ItemWidget, so ModifyQuantity
        /// will not refresh it. dropTarget is not assigned here, so SetData in SetupLook receives
        /// whatever dropTarget already held.
        /// </summary>
        public void InitAndFillInSpecificWidget(MechComponentRef theComponentRef, SimGameState theSim,  DataManager dm,
                                InventoryItemElement theWidget, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;
            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            quantity = theQuantity;
            this.ResetVisibilityTags();

            this.draggableItemType = MechLabDraggableItemType.InventoryGear;

            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }


        /// <summary>
        /// Sets up the look of the inventory widget.
        /// </summary>
        /// <param name="theWidget">The inventory element to setup.</param>
        public override void SetupLook(InventoryItemElement theWidget)
        {
            // SetData runs on every SetupLook, so a widget reused from a list is rebound to this
            // controller, its quantity and its callback before it is redrawn.
            theWidget.ItemType = MechLabDraggableItemType.InventoryGear;
            theWidget.SetData(this, dropTarget, quantity, false, clickCallback);

            if (theWidget != null)
            {
                // Deactivate the master list.
                foreach (UnityEngine.GameObject uiElem in theWidget.masterListOfElements)
                {
                    uiElem.SetActive(false);
                }

                // Make stuff specific visible.
                foreach (UnityEngine.GameObject uiElem in theWidget.gearInventoryElements)
                {
                    uiElem.SetActive(true);
                }


                this.RefreshInfoOnWidget(theWidget);
            }
        }

        /// <summary>
        /// Empty in the list-view version; to update the display, call RefreshInfoOnWidget with the
        /// widget.
        /// </summary>
        public override void RefreshInfo()
        {
        }

        public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
        {
            theWidget.itemName.text = string.Format("{0}", componentDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", componentDef.Description.Manufacturer);

            theWidget.SetIconNotImageActive(true);

            // An icon name on the description is loaded from the SVG cache; when it is empty, a
            // generic icon chosen from the component reference is used.
            if (!string.IsNullOrEmpty(componentDef.Description.Icon))
                theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(componentDef.Description.Icon);
            else
                theWidget.icon.vectorGraphics = MechComponentRef.GetComponentTypeIconAsset(componentRef);

            theWidget.gearBonusText.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.gearBonusTextB.text = string.Format("{0}", componentDef.BonusValueB);

            theWidget.tonnageValue.text = string.Format("{0}", componentDef.Tonnage);
            theWidget.tonnageValueColor.SetUIColor(UIColor.White);

            theWidget.slotsValue.text = string.Format("{0}", componentDef.InventorySize);
            theWidget.slotsValueColor.SetUIColor(UIColor.White);

            // The icon background colour is applied first, then the quantity, which may hide the
            // quantity block entirely.
            this.RefreshItemColor(theWidget);
            this.RefreshQuantity(theWidget);

            theWidget.statusIcon.SetActive(false);
            theWidget.highlightFrame.SetActive(false);
            // The widget is passed as inputItemWidget, but the base method writes to it only while
            // ItemWidget is null; otherwise the tooltip goes to ItemWidget, which is the same
            // widget after InitAndCreate.
            SetComponentTooltipData(componentDef, theWidget);
        }

        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            // One colour is derived from the component reference and applied to every tracker in
            // iconBGColors.
            UIColor color = MechComponentRef.GetUIColor(this.componentRef);

            foreach (UIColorRefTracker uiColorRefTracker in theWidget.iconBGColors)
            {
                uiColorRefTracker.SetUIColor(color);
            }
        }

        /// <summary>
        /// Unlike the base version, which shows "---" for unlimited stock, this hides the quantity
        /// block and returns, and it never touches the out-of-stock overlay. For example, 3 shows
        /// "3" in white, while 0 or -2 shows the number in orange.
        /// </summary>
        public override void RefreshQuantity(InventoryItemElement theWidget)
        {
            if (this.quantity == int.MinValue)
            {
                theWidget.qtyElement.SetActive(false);
                return;
            }
            else
            {
                theWidget.qtyElement.SetActive(true);
                theWidget.quantityValue.text = string.Format("{0}", this.quantity);
            }

            theWidget.quantityValueColor.SetUIColor(quantity > 0 || quantity == int.MinValue ? UIColor.White : UIColor.Orange);
        }

        public override void CleanUp()
        {
        }

        public void ClearAllEverything()
        {
        }

        public override string GetName()
        {
            // Reads through componentRef.Def rather than the componentDef field; after any Init
            // method the two are the same object.
            return componentRef.Def.Description.UIName;
        }

        public override string GetId()
        {
            return componentRef.Def.Description.Id;
        }

        /// <summary>
        /// Does another controller have the same content as this one?
        /// Here to allow us to merge inventory items with matching stats.
        /// </summary>
        /// <param name="otherController">Another controller.</param>
        /// <returns>TRUE if the same controller, FALSE if not.</returns>
        public override bool IsDuplicateContent(ListElementController_BASE otherController)
        {
            // Matches on definition Id and draggableItemType. Two controllers for the same
            // component, both set to InventoryGear, match and can be merged; the same Id with the
            // other still NOT_SET does not. Only the other controller's componentDef is checked
            // for null.
            if (otherController.componentDef != null)
            {
                if (this.componentDef.Description.Id == otherController.componentDef.Description.Id &&
                    this.draggableItemType == otherController.draggableItemType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Get the CBill value of this item.
        /// </summary>
        /// <returns>The data from the MechComponentDef.</returns>
        public override int GetCBillValue()
        {
            // Uses the weapon's cost when weaponDef is set, otherwise the cost on the component's
            // definition.
            if (weaponDef != null)
            {
                return weaponDef.Description.Cost;
            }
            else
            {
                return componentRef.Def.Description.Cost;
            }
        }
    }

    /// <summary>
    /// This is a "gear" type inventory element. All the gear and piece of mech equipment kind of stuff goes in here.
    /// NOT LISTVIEW edition.
    /// </summary>
    public class ListElementController_InventoryGear_NotListView : ListElementController_BASE_NotListView
    {
        /// <summary>
        /// Same role as in the list-view controller: every displayed value and lookup goes through
        /// this reference.
        /// </summary>
        public MechComponentRef componentRef;

        /// <summary>
        /// Pulls the not-listview prefab from the pool and draws it. Unlike the list-view version,
        /// dropParent reaches the widget only through this first SetData, because this class's
        /// SetupLook does not call SetData.
        /// </summary>
        public void InitAndCreate(MechComponentRef theComponentRef, DataManager dm, IMechLabDropTarget dropParent, int quantity, bool isStoreItem = false)
        {
            // Get a prefab for us to fill in.
            dataManager = dm;
            GameObject controllerPrefab = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB_NotListView, BattleTechResourceType.UIModulePrefabs);

            if (controllerPrefab != null)
            {
                ItemWidget = controllerPrefab.GetComponent<InventoryItemElement_NotListView>();
            }

            ItemWidget.SetData(this, dropParent, quantity, false, null);

            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            if (componentRef != null)
            {
                this.ItemWidget.ComponentRef = componentRef;
            }
            this.quantity = quantity;
            // Redraws the pooled widget with the stored component and quantity.
            SetupLook(ItemWidget);
        }

        /// <summary>
        /// The widget passed in is drawn but not stored, and RefreshInfoOnWidget sets the tooltip
        /// on ItemWidget, not on theWidget, so this widget gets a tooltip only if it is ItemWidget.
        /// </summary>
        public void InitAndFillInSpecificWidget(MechComponentRef theComponentRef, SimGameState theSim,  DataManager dm,
                                InventoryItemElement_NotListView theWidget, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;
            // Save settable variables first.
            componentRef = theComponentRef;
            componentDef = componentRef.Def;
            if (componentDef != null)
            {
                this.ammoBoxDef = componentDef as AmmunitionBoxDef;

                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            quantity = theQuantity;
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }


        /// <summary>
        /// Sets up the look of the inventory widget.
        /// </summary>
        /// <param name="theWidget">The inventory element to setup.</param>
        public override void SetupLook(InventoryItemElement_NotListView theWidget)
        {
            theWidget.ItemType = MechLabDraggableItemType.InventoryGear;

            if (theWidget != null)
            {
                // Deactivate the master list.
                foreach (UnityEngine.GameObject uiElem in theWidget.masterListOfElements)
                {
                    uiElem.SetActive(false);
                }

                // Make stuff specific visible.
                foreach (UnityEngine.GameObject uiElem in theWidget.gearInventoryElements)
                {
                    uiElem.SetActive(true);
                }


                this.RefreshInfoOnWidget(theWidget);
            }
        }

        public override void RefreshInfo()
        {
            // Redraws the stored widget, so it needs ItemWidget to be set, as it is after
            // InitAndCreate.
            RefreshInfoOnWidget(ItemWidget);
        }

        public override void RefreshInfoOnWidget(InventoryItemElement_NotListView theWidget)
        {
            theWidget.itemName.text = string.Format("{0}", componentDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", componentDef.Description.Manufacturer);

            theWidget.SetIconNotImageActive(true);

            if (!string.IsNullOrEmpty(componentDef.Description.Icon))
                theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(componentDef.Description.Icon);
            else
                theWidget.icon.vectorGraphics = MechComponentRef.GetComponentTypeIconAsset(componentRef);

            theWidget.gearBonusText.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.gearBonusTextB.text = string.Format("{0}", componentDef.BonusValueB);

            theWidget.tonnageValue.text = string.Format("{0}", componentDef.Tonnage);
            theWidget.tonnageValueColor.SetUIColor(UIColor.White);

            theWidget.slotsValue.text = string.Format("{0}", componentDef.InventorySize);
            theWidget.slotsValueColor.SetUIColor(UIColor.White);

            this.RefreshItemColor(theWidget);
            this.RefreshQuantity(theWidget);

            theWidget.statusIcon.SetActive(false);
            theWidget.highlightFrame.SetActive(false);
            // This overload takes no widget and always targets ItemWidget.
            SetComponentTooltipData(componentDef);
        }

        public override void RefreshItemColor(InventoryItemElement_NotListView theWidget)
        {
            UIColor color = MechComponentRef.GetUIColor(this.componentRef);

            foreach (UIColorRefTracker uiColorRefTracker in theWidget.iconBGColors)
            {
                uiColorRefTracker.SetUIColor(color);
            }
        }

        /// <summary>
        /// The same unlimited-stock rule as the list-view override: the quantity block is hidden,
        /// with no text and no colour change.
        /// </summary>
        public override void RefreshQuantity(InventoryItemElement_NotListView theWidget)
        {
            if (this.quantity == int.MinValue)
            {
                theWidget.qtyElement.SetActive(false);
                return;
            }
            else
            {
                theWidget.qtyElement.SetActive(true);
                theWidget.quantityValue.text = string.Format("{0}", this.quantity);
            }

            theWidget.quantityValueColor.SetUIColor(quantity > 0 || quantity == int.MinValue ? UIColor.White : UIColor.Orange);
        }

        public override void CleanUp()
        {
        }

        public void ClearAllEverything()
        {
            // Delegates to the widget's own ClearEverything, so ItemWidget must be set.
            ItemWidget.ClearEverything();
        }

        public override string GetName()
        {
            return componentRef.Def.Description.UIName;
        }

        public override string GetId()
        {
            return componentRef.Def.Description.Id;
        }

        /// <summary>
        /// Does another controller have the same content as this one?
        /// Here to allow us to merge inventory items with matching stats.
        /// </summary>
        /// <param name="otherController">Another controller.</param>
        /// <returns>TRUE if the same controller, FALSE if not.</returns>
        public override bool IsDuplicateContent(ListElementController_BASE_NotListView otherController)
        {
            if (otherController.componentDef != null)
            {
                // Compares the widgets' ItemType rather than a stored type, so both controllers
                // need a widget attached for the comparison to run.
                if (this.componentDef.Description.Id == otherController.componentDef.Description.Id &&
                    this.ItemWidget.ItemType == otherController.ItemWidget.ItemType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Get the CBill value of this item.
        /// </summary>
        /// <returns>The data from the MechComponentDef.</returns>
        public override int GetCBillValue()
        {
            // Returns the weapon cost when weaponDef is set, else the component definition's cost,
            // the same as the list-view controller.
            if (weaponDef != null)
            {
                return weaponDef.Description.Cost;
            }
            else
            {
                return componentRef.Def.Description.Cost;
            }
        }
    }
}
