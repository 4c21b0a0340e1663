/*
 * Drives one list-view inventory row that shows a salvaged piece of gear, meaning a non-weapon
 * component. There are two ways to start it. InitAndCreate takes a pooled inventory prefab and
 * binds its InventoryItemElement to this controller. InitAndFillInSpecificWidget instead takes a
 * widget the caller already holds. Both store the salvage entry, its component def and the
 * quantity in inherited fields, then call SetupLook. SetupLook hides all of the widget's elements
 * and shows only the gear-salvage group, and RefreshInfoOnWidget then draws text, icon, colour,
 * quantity badge and tooltip from the stored fields, so those fields must be set before any
 * refresh runs.
 */
using BattleTech.Data;
using ZENVORIA;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace BattleTech.UI
{
    public class ListElementController_SalvageGear : ListElementController_BASE
    {
        public void InitAndCreate(SalvageDef theSalvageDef, 
                    SimGameState theSim, 
                    BattleTech.Data.DataManager dm, 
                    IMechLabDropTarget dropParent, 
                    int theQuantity, 
                    bool isStoreItem = false)
        {
            // Stored first because the pooled instantiation just below and the icon lookup during
            // the refresh both go through dataManager.
            dataManager = dm;
            
            // Create the element
            GameObject element = dataManager.PooledInstantiate(ListElementController_BASE.INVENTORY_ELEMENT_PREFAB, BattleTechResourceType.UIModulePrefabs);
            // GetComponent finds the InventoryItemElement on the pooled object, and ItemWidget is
            // replaced only when an object actually came back from the pool.
            if (element != null) { ItemWidget = element.GetComponent<InventoryItemElement>(); }
            
            // Links the widget back to this controller and the drop target with the quantity; the
            // visible content is filled later by SetupLook, once the salvage fields are stored.
            ItemWidget.SetData(this, dropParent, theQuantity);
            
            salvageDef = theSalvageDef;
            // The component def can be null, and the ammunition handling below runs only when it
            // is not.
            componentDef = theSalvageDef.MechComponentDef;
            if (componentDef != null)
            {
                // The as cast leaves ammoBoxDef null for anything that is not an ammunition box;
                // RefreshItemColor uses that null to skip colouring by ammo category, and
                // refreshAmmo runs here so it is done before the colour code reads Ammo.Category.
                ammoBoxDef = componentDef as AmmunitionBoxDef;
                if (ammoBoxDef != null) { ammoBoxDef.refreshAmmo(dm); }
            }
            quantity = theQuantity;
            
            // Called last so that every field the refresh reads has already been assigned.
            SetupLook(ItemWidget);
        }
        
        /// <summary>
        /// Fills a widget the caller supplies instead of taking one from the pool; SetData is not
        /// called, so the widget's existing link to a controller and drop target is left as it is.
        /// </summary>
        public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, 
                                                SimGameState theSim, 
                                                BattleTech.Data.DataManager dm, 
                                                InventoryItemElement theWidget,
                                                int theQuantity,
                                                bool isStoreItem = false)
        {
            dataManager = dm;
            
            // ItemWidget is bound even when theWidget is null, so a later RefreshInfo or
            // ClearAllEverything targets this same widget.
            ItemWidget = theWidget;

            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;
            if (componentDef != null)
            {
                ammoBoxDef = componentDef as AmmunitionBoxDef;
                if (ammoBoxDef != null) { ammoBoxDef.refreshAmmo(dm); }
            }
            quantity = theQuantity;
            
            // With a null widget the salvage fields are still stored, but nothing is drawn.
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }
        
        public override void SetupLook(InventoryItemElement theWidget)
        {
            theWidget.ItemType = MechLabDraggableItemType.SalvageGear;
            
            if (theWidget != null)
            {
                // Every element is switched off first, so parts left active by an earlier use of a
                // pooled or reused widget, such as weapon stats, do not show on a gear row.
                foreach (var theObject in theWidget.masterListOfElements)
                {
                    theObject.SetActive(false);
                }
                
                foreach (var theObject in theWidget.gearSalvageElements)
                {
                    theObject.SetActive(true);
                }

                // Runs only after the gear group is visible, so the fields it writes belong to the
                // elements just switched on.
                RefreshInfoOnWidget(theWidget);
            }

        }
        
        /// <summary>
        /// Redraws the bound ItemWidget, using the fields stored by the init methods.
        /// </summary>
        public override void RefreshInfo() { RefreshInfoOnWidget(ItemWidget); }
        
        public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
        {
            // Reads salvageDef and componentDef without a null test, so both must be set before
            // this method runs.
            theWidget.itemName.text =  string.Format("{0}", salvageDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", salvageDef.Description.Manufacturer);
            
            theWidget.SetIconNotImageActive(true);
            // The icon is replaced only when the description names one; with an empty name the
            // widget keeps whatever vector graphic it already had.
            if (!string.IsNullOrEmpty(salvageDef.Description.Icon))
            {
                theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(salvageDef.Description.Icon);
            }
            theWidget.gearBonusText.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.gearBonusTextB.text = string.Format("{0}", componentDef.BonusValueB);

            RefreshItemColor(theWidget);
            RefreshQuantity(theWidget);
            
            // Tooltip data comes from the component def, with null as the second argument.
            SetComponentTooltipData(componentDef, null);
        }
        
        /// <summary>
        /// Picks the icon background colour from the salvage component type. Equipment is the
        /// starting value, and JumpJet sets it again explicitly. Upgrade and HeatSink get their own
        /// colours, ammunition boxes are coloured by ammo category, and any other type keeps
        /// Equipment.
        /// </summary>
        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            UIColor theColor = 
                LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Equipment.UIColor;
            
            switch (salvageDef.ComponentType)
            {
                case ComponentType.JumpJet:
                    theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Equipment.UIColor;
                    break;
                case ComponentType.Upgrade:
                    theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Upgrade.UIColor;
                    break;
                
                case ComponentType.HeatSink:
                    theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.HeatSink.UIColor;
                    break;
                
                case ComponentType.AmmunitionBox:
                    if (ammoBoxDef != null)
                    {
                        AmmoCategory theCategory = ammoBoxDef.Ammo.Category;
                        // Example: an AC10 or GAUSS box gets Ballistic, Flamer gets Energy, LRM or
                        // SRM gets Missile, and MG or AMS gets Small. Any other category, or a
                        // null ammoBoxDef, keeps Equipment.
                        if (theCategory == AmmoCategory.AC2 ||
                            theCategory == AmmoCategory.AC5 ||
                            theCategory == AmmoCategory.AC10 ||
                            theCategory == AmmoCategory.AC20 ||
                            theCategory == AmmoCategory.GAUSS)
                        {
                            theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Ballistic.UIColor;
                        }
                        else if (theCategory == AmmoCategory.Flamer)
                        {
                            theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Energy.UIColor;
                        }
                        else if (theCategory == AmmoCategory.LRM ||
                                 theCategory == AmmoCategory.SRM)
                        {
                            theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Missile.UIColor;
                        }
                        else if (theCategory == AmmoCategory.MG ||
                                 theCategory == AmmoCategory.AMS)
                        {
                            theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Small.UIColor;
                        }
                    }
                    break;
            }

            // All background images receive the same colour.
            foreach (var iconBGColor in theWidget.iconBGColors)
            {
                iconBGColor.SetUIColor(theColor);
            }
        }
        
        public override void RefreshQuantity(InventoryItemElement theWidget)
        {
            // Salvage gear rows never show a quantity badge, whatever the stored quantity is.
            theWidget.qtyElement.SetActive(false);
        }
        
        /// <summary>
        /// Nothing to release for this row.
        /// </summary>
        public override void CleanUp()
        {

        }
        
        public void ClearAllEverything()
        {
            ItemWidget.ClearEverything();
        }
        
        public override string GetName()
        {
            return salvageDef.Description.UIName;
        }
        
        public override string GetId()
        {
            return salvageDef.Description.Id;
        }

        /// <summary>
        /// Rows count as duplicates when the other controller has a salvage entry with the same Id
        /// and the same Damaged flag, and its widget has the same ItemType. For example, a damaged
        /// and an undamaged copy of one item stay separate rows. This controller's own salvageDef
        /// must be set.
        /// </summary>
        public override bool IsDuplicateContent(ListElementController_BASE otherController) 
        {
            if (otherController.salvageDef != null &&
                salvageDef.Description.Id == otherController.salvageDef.Description.Id  && 
                salvageDef.Damaged == otherController.salvageDef.Damaged &&
                ItemWidget.ItemType == otherController.ItemWidget.ItemType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// The value is the salvage entry's listed cost, or 0 when no entry is stored.
        /// </summary>
        public override int GetCBillValue()
        {
            if (salvageDef != null)
            {
                return salvageDef.Description.Cost;
            }

            return 0;
        }
        
    }
}
