using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using Localize;
using BattleTech.Data;
using BattleTech.UI.Tooltips;
using SVGImporter;

namespace BattleTech.UI
{
    /// <summary>
    /// This is a base class, do not instantiate this. It's re-used for all the different types of inventory
    /// elements. Here are all the common methods and properties for all the types.
    /// </summary>
    public abstract class ListElementController_BASE
    {
        /// <summary>
        /// Key used both to take a widget out of the pool and to return it in Pool. Both ends read
        /// this field, so the widget always goes back under the key it came out under.
        /// </summary>
        public static string INVENTORY_ELEMENT_PREFAB = $"uixPrfPanl_ITEM_inventory-Element";
        public InventoryItemElement ItemWidget;

        public int quantity;                            // Quantity in stock, int.MinValue is unlimited.
        public SalvageDef salvageDef;                   // This will be set if this is a piece of salvage.
        public MechComponentDef componentDef;           // This will be set if this is a mech component.
        public AmmunitionBoxDef ammoBoxDef;             // This will be set if this is an ammo box.
        public WeaponDef weaponDef;                     // This will be set if this is a weapon.
        public MechDef mechDef;                         // This will be set if this is a mech.
        public ChassisDef chassisDef;                   // This will be set if this is a chassis.
        public ShopDefItem shopDefItem;                 // This will be set if this came from a store.

        public DataManager dataManager;                 // Reference to the data manager.
        public bool IsVisible;                          // True if this widget is visible to the user.
        public bool IsBeingDragged;                     // True if this widget is being dragged.
        public bool IsClickable;                        // True if the element is clickable.
        public bool IsDraggable;                        // True if the element is dragable.
        public IMechLabDropTarget dropTarget;           // Reference back to who spawned us.
        public MechLabDraggableItemType draggableItemType;  // What kind of thing are we?

        public UnityAction<InventoryItemElement> clickCallback; // Notify but don't equip when clicked
        
        /// <summary>
        /// All controllers must define a setup look method, which sets up an inventory element.
        /// </summary>
        /// <param name="theWidget">The inventory element widget we are filling in.</param>
        public abstract void SetupLook(InventoryItemElement theWidget);

        /// <summary>
        /// All controllers must define a refresh info method, which refreshes the data on the widget.
        /// </summary>
        public abstract void RefreshInfo();

        /// <summary>
        /// Refreshes the info on the given widget.
        /// </summary>
        /// <param name="theWidget">The inventory element widget we are updating the data on.</param>
        public abstract void RefreshInfoOnWidget(InventoryItemElement theWidget);

        /// <summary>
        /// All controllers can define a CleanUp method, which is used to de-allocate anything
        /// the element uses before being pooled. The for each all the Clean() method on all
        /// the controllers configured for that type.
        /// </summary>
        public abstract void CleanUp();
        
        /// <summary>
        /// Returns the name of the object represented in this inventory element.
        /// </summary>
        /// <returns></returns>
        public abstract string GetName();

        /// <summary>
        /// Returns the ID of the object represented in this inventory element.
        /// </summary>
        /// <returns></returns>
        public abstract string GetId();

        /// <summary>
        /// Does another controller have the same content as this one?
        /// Here to allow us to merge inventory items with matching stats.
        /// </summary>
        /// <param name="otherController">Another controller.</param>
        /// <returns>TRUE if the same controller, FALSE if not.</returns>
        public abstract bool IsDuplicateContent(ListElementController_BASE otherController);

        /// <summary>
        /// Get the CBill value of this item.
        /// </summary>
        /// <returns>The data from the MechComponentDef.</returns>
        public abstract int GetCBillValue();

        /// <summary>
        /// Refresh the color of the widget based on the state of the data.
        /// </summary>
        /// <param name="theWidget">The widget to refresh the data for.</param>
        public abstract void RefreshItemColor(InventoryItemElement theWidget);
        
        // Constructor.
        protected ListElementController_BASE()
        {
         
        }
        
        /// <summary>
        /// Init all the controllers on a list element, pulling a list element prefab to start with.
        /// </summary>
        /// <param name="dataman">The data manager to use.</param>
        public void InitAndCreate(DataManager dataman)
        {
            // Get a prefab for us to fill in.
            dataManager = dataman;
            // The pool may hand back a reused object. If it returns null, ItemWidget is not
            // assigned and keeps any earlier value.
            GameObject controllerPrefab = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB, BattleTechResourceType.UIModulePrefabs);

            if (controllerPrefab != null)
            {
                this.ItemWidget = controllerPrefab.GetComponent<InventoryItemElement>();
            }

            // Reset so a reused controller does not report the type from its last init.
            // GetItemType falls back to this field while no widget is held.
            this.draggableItemType = MechLabDraggableItemType.NOT_SET;
            // Cleared so that a click on the new item does not fire a handler set for an earlier
            // one.
            this.clickCallback = null;

            this.ResetVisibilityTags();
        }

        /// <summary>
        /// Returns the held widget to the pool. The controller keeps its quantity, defs and flags;
        /// only the widget reference is dropped.
        /// </summary>
        public void Pool()
        {
            if (ItemWidget != null)
            {
                // Clickable and draggable are restored to true before pooling. The next controller
                // to take this widget then starts enabled, not with whatever this one set.
                ItemWidget.SetClickable(true);
                ItemWidget.SetDraggable(true);
                this.dataManager.PoolGameObject(INVENTORY_ELEMENT_PREFAB, ItemWidget.gameObject);

            }

            // Cleared even when no widget was held. Afterwards, methods that check ItemWidget fall
            // back to the stored fields.
            this.ItemWidget = null;
        }

        /// <summary>
        /// All sub controllers can use this to set basic visibilty settings.
        /// </summary>
        public void ResetVisibilityTags()
        {
            IsVisible = true;
            IsBeingDragged = false;
        }

        /// <summary>
        /// Update the quantity text.
        /// </summary>
        /// <param name="quantityToAdd">The amount to add to the quantity.</param>
        public void ModifyQuantity(int quantityToAdd)
        {
            // The stored count changes even with no widget held. The display only updates when a
            // widget is present.
            this.quantity += quantityToAdd;

            if (ItemWidget != null)
            {
                RefreshQuantity(ItemWidget);
            }
        }

        /// <summary>
        /// Refreshes the quantity data on the inventory element, all types use this but some
        /// have to do a few things differently.
        /// </summary>
        /// <param name="theWidget">The widget to refresh the data for.</param>
        public virtual void RefreshQuantity(InventoryItemElement theWidget)
        {
            if (theWidget != null)
            {
                // int.MinValue is the unlimited marker and is shown as dashes. The quantity
                // element is not switched on here, so it keeps whatever active state it already
                // had.
                if (this.quantity == int.MinValue)
                {
                    theWidget.quantityValue.text = "---";
                }
                else
                {
                    theWidget.qtyElement.SetActive(true);
                    theWidget.quantityValue.text = string.Format("{0}", this.quantity);
                }

                // Orange marks zero or negative stock. Unlimited stays white even though
                // int.MinValue is below zero. Examples: 0 gives orange, 3 gives white,
                // int.MinValue gives white.
                theWidget.quantityValueColor.SetUIColor(quantity <= 0 && quantity != int.MinValue ? UIColor.Orange : UIColor.White);

                // The out-of-stock overlay is always cleared here. Low stock is shown only by the
                // text colour.
                theWidget.SetOutOfStockOverlay(false);
            }
        }

        /// <summary>
        /// Update the element's price.
        /// </summary>
        /// <param name="isSelling">FALSE is buying, TRUE is selling.</param>
        public virtual void RefreshPrice(bool isSelling)
        {

        }
        
        /// <summary>
        /// Clears the inventory element completely. 
        /// </summary>
        public void ClearEverything()
        {
            ItemWidget.ClearEverything();
            
        }

        /// <summary>
        /// Returns the type of draggable this is.
        /// </summary>
        /// <returns></returns>
        public MechLabDraggableItemType GetItemType()
        {
            // While a widget is held, its ItemType wins over the stored field. After Pool, the
            // stored field answers.
            if (ItemWidget != null)
                return this.ItemWidget.ItemType;
            else
                return this.draggableItemType;
        }

        /// <summary>
        /// Sets the tooltip data on the widget.
        /// </summary>
        /// <param name="componentDef">The data to install.</param>
        public virtual void SetComponentTooltipData(MechComponentDef componentDef, InventoryItemElement inputItemWidget = null)
        {
            // Used when this controller fills a widget it does not own. The passed widget is used
            // only while no widget is held here; otherwise it is ignored and the owned widget gets
            // the tooltip.
            if (inputItemWidget != null && ItemWidget == null)
            {
                // Component tooltips get a handler built from the def. The mech and chassis
                // setters hand over the def object itself.
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(TooltipUtilities.MechComponentDefHandlerForTooltip(componentDef));
                inputItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
                return;
            }

            // Does nothing when the widget, its tooltip or the def is missing.
            if (ItemWidget != null && ItemWidget.tooltip != null && componentDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(TooltipUtilities.MechComponentDefHandlerForTooltip(componentDef));
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }

        /// <summary>
        /// Sets the tooltip data on the widget.
        /// </summary>
        /// <param name="mechDef">The data to install.</param>
        public virtual void SetMechTooltipData(MechDef mechDef, InventoryItemElement inputItemWidget = null)
        {
            // Same rule as the component setter: the passed widget is used only while no widget is
            // held here.
            if (inputItemWidget != null && ItemWidget == null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(mechDef);
                inputItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
                return;
            }

            if (ItemWidget != null && ItemWidget.tooltip != null && mechDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(mechDef);
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }

        /// <summary>
        /// Sets the tooltip data on a given inventory element.
        /// </summary>
        /// <param name="chassisDef">The data to install.</param>
        /// <param name="inputItemWidget">The actual inventory widget to update.</param>
        public virtual void SetChassisTooltipData(ChassisDef chassisDef, InventoryItemElement inputItemWidget = null)
        {
            // Same rule as the component setter: the passed widget is used only while no widget is
            // held here.
            if (inputItemWidget != null && ItemWidget == null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(chassisDef);
                inputItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
                return;
            }

            if (ItemWidget != null && ItemWidget.tooltip != null && chassisDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(chassisDef);
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }
        
        /// <summary>
        /// The flag is recorded even when no widget is held. The widget is updated only if one is
        /// present.
        /// </summary>
        public void SetItemDraggable(bool isDraggable)
        {
            IsDraggable = isDraggable;
            
            if(ItemWidget != null)
                this.ItemWidget.SetDraggable(isDraggable);
        }
        
        /// <summary>
        /// The flag is recorded even when no widget is held. The widget is updated only if one is
        /// present.
        /// </summary>
        public void SetItemButtonClickable(bool isClickable)
        {
            IsClickable = isClickable;
            if (ItemWidget != null)
                this.ItemWidget.SetClickable(isClickable);
        }
    }
    
    /// <summary>
    /// This is a base class, do not instantiate this. It's re-used for all the different types of inventory
    /// elements. Here are all the common methods and properties for all the types.
    /// This is the NOT LISTVIEW version, and does not UI listview type interfaces.
    /// </summary>
    public abstract class ListElementController_BASE_NotListView
    {
        /// <summary>
        /// Separate pool key for the plain layout. Pool must return widgets under this same key.
        /// </summary>
        public static string INVENTORY_ELEMENT_PREFAB_NotListView = $"uixPrfPanl_ITEM_inventory-Element_NOTLISTVIEW";
        public InventoryItemElement_NotListView ItemWidget;

        public int quantity;                            // Quantity in stock, int.MinValue is unlimited.
        public SalvageDef salvageDef;                   // This will be set if this is a piece of salvage.
        public MechComponentDef componentDef;           // This will be set if this is a mech component.
        public AmmunitionBoxDef ammoBoxDef;             // This will be set if this is an ammo box.
        public WeaponDef weaponDef;                     // This will be set if this is a weapon.
        public MechDef mechDef;                         // This will be set if this is a mech.
        public ChassisDef chassisDef;                   // This will be set if this is a chassis.
        public ShopDefItem shopDefItem;                 // This will be set if this came from a store.

        public DataManager dataManager;                 // Reference to the data manager.

        /// <summary>
        /// All controllers must define a setup look method, which sets up an inventory element.
        /// </summary>
        /// <param name="theWidget">The inventory element widget we are filling in.</param>
        public abstract void SetupLook(InventoryItemElement_NotListView theWidget);

        /// <summary>
        /// All controllers must define a refresh info method, which refreshes the data on the widget.
        /// </summary>
        public abstract void RefreshInfo();

        /// <summary>
        /// Refreshes the info on the given widget.
        /// </summary>
        /// <param name="theWidget">The inventory element widget we are updating the data on.</param>
        public abstract void RefreshInfoOnWidget(InventoryItemElement_NotListView theWidget);

        /// <summary>
        /// All controllers can define a CleanUp method, which is used to de-allocate anything
        /// the element uses before being pooled. The for each all the Clean() method on all
        /// the controllers configured for that type.
        /// </summary>
        public abstract void CleanUp();

        /// <summary>
        /// Returns the name of the object represented in this inventory element.
        /// </summary>
        /// <returns></returns>
        public abstract string GetName();

        /// <summary>
        /// Returns the ID of the object represented in this inventory element.
        /// </summary>
        /// <returns></returns>
        public abstract string GetId();

        /// <summary>
        /// Does another controller have the same content as this one?
        /// Here to allow us to merge inventory items with matching stats.
        /// </summary>
        /// <param name="otherController">Another controller.</param>
        /// <returns>TRUE if the same controller, FALSE if not.</returns>
        public abstract bool IsDuplicateContent(ListElementController_BASE_NotListView otherController);

        /// <summary>
        /// Get the CBill value of this item.
        /// </summary>
        /// <returns>The data from the MechComponentDef.</returns>
        public abstract int GetCBillValue();

        /// <summary>
        /// Refresh the color of the widget based on the state of the data.
        /// </summary>
        /// <param name="theWidget">The widget to refresh the data for.</param>
        public abstract void RefreshItemColor(InventoryItemElement_NotListView theWidget);

        // Constructor.
        protected ListElementController_BASE_NotListView()
        {

        }

        /// <summary>
        /// Init all the controllers on a list element, pulling a list element prefab to start with.
        /// </summary>
        /// <param name="dataman">The data manager to use.</param>
        public void InitAndCreate(DataManager dataman)
        {
            // Get a prefab for us to fill in.
            dataManager = dataman;
            // A null result from the pool leaves ItemWidget unchanged. This version resets no
            // type, callback or visibility state.
            GameObject controllerPrefab = dataManager.PooledInstantiate(INVENTORY_ELEMENT_PREFAB_NotListView, BattleTechResourceType.UIModulePrefabs);

            if (controllerPrefab != null)
            {
                this.ItemWidget = controllerPrefab.GetComponent<InventoryItemElement_NotListView>();
            }
        }

        /// <summary>
        /// Expects a widget to be held. Clickable and draggable are restored before pooling, so the
        /// next user starts enabled.
        /// </summary>
        public void Pool()
        {
            ItemWidget.SetClickable(true);
            ItemWidget.SetDraggable(true);
            this.dataManager.PoolGameObject(INVENTORY_ELEMENT_PREFAB_NotListView, ItemWidget.gameObject);

            this.ItemWidget = null;
        }

        /// <summary>
        /// Update the quantity text.
        /// </summary>
        /// <param name="quantityToAdd">The amount to add to the quantity.</param>
        public void ModifyQuantity(int quantityToAdd)
        {
            this.quantity += quantityToAdd;
            // Refreshes at once, so a widget must be held when the quantity changes.
            RefreshQuantity(ItemWidget);
        }

        /// <summary>
        /// Refreshes the quantity data on the inventory element, all types use this but some
        /// have to do a few things differently.
        /// </summary>
        /// <param name="theWidget">The widget to refresh the data for.</param>
        public virtual void RefreshQuantity(InventoryItemElement_NotListView theWidget)
        {
            if (this.quantity == int.MinValue)
            {
                theWidget.quantityValue.text = "---";
            }
            else
            {
                theWidget.qtyElement.SetActive(true);
                theWidget.quantityValue.text = string.Format("{0}", this.quantity);
            }

            // Same rule as the list-view version: white for a positive or unlimited count, orange
            // for zero or below.
            theWidget.quantityValueColor.SetUIColor(quantity > 0 || quantity == int.MinValue ? UIColor.White : UIColor.Orange);

            theWidget.SetOutOfStockOverlay(false);
        }

        /// <summary>
        /// Update the element's price.
        /// </summary>
        /// <param name="isSelling">FALSE is buying, TRUE is selling.</param>
        public virtual void RefreshPrice(bool isSelling)
        {

        }

        /// <summary>
        /// Clears the inventory element completely. 
        /// </summary>
        public void ClearEverything()
        {
            ItemWidget.ClearEverything();

        }

        /// <summary>
        /// Returns the type of draggable this is.
        /// </summary>
        /// <returns></returns>
        public MechLabDraggableItemType GetItemType()
        {
            // This version stores no type of its own, so with no widget it reports NOT_SET.
            if (ItemWidget != null)
                return this.ItemWidget.ItemType;
            else
                return MechLabDraggableItemType.NOT_SET;
        }

        /// <summary>
        /// Sets the tooltip data on the widget.
        /// </summary>
        /// <param name="componentDef">The data to install.</param>
        public virtual void SetComponentTooltipData(MechComponentDef componentDef)
        {
            

            if (ItemWidget != null && ItemWidget.tooltip != null && componentDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(TooltipUtilities.MechComponentDefHandlerForTooltip(componentDef));
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }

        /// <summary>
        /// Sets the tooltip data on the widget.
        /// </summary>
        /// <param name="mechDef">The data to install.</param>
        public virtual void SetMechTooltipData(MechDef mechDef)
        {


            if (ItemWidget != null && ItemWidget.tooltip != null && mechDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(mechDef);
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }

        /// <summary>
        /// Sets the tooltip data on the widget.
        /// </summary>
        /// <param name="chassisDef">The data to install.</param>
        public virtual void SetChassisTooltipData(ChassisDef chassisDef)
        {
            
            if (ItemWidget != null && ItemWidget.tooltip != null && chassisDef != null)
            {
                ZENVORIATooltipStateData componentTooltipStateData = new ZENVORIATooltipStateData();
                componentTooltipStateData.SetObject(chassisDef);
                this.ItemWidget.tooltip.SetDefaultStateData(componentTooltipStateData);
            }
        }

        /// <summary>
        /// A widget must be held. The setting is not recorded in the controller.
        /// </summary>
        public void SetItemDraggable(bool isDraggable)
        {

            this.ItemWidget.SetDraggable(isDraggable);
        }

        /// <summary>
        /// A widget must be held. The setting is not recorded in the controller.
        /// </summary>
        public void SetItemButtonClickable(bool isClickable)
        {

            this.ItemWidget.SetClickable(isClickable);
        }
    }
}
