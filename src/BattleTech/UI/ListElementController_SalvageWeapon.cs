/*
 * Drives a list-view inventory row that shows a salvaged weapon. The init methods store the
 * salvage entry and its component def, and cast the def to WeaponDef. SetupLook then shows the
 * weapon-salvage group and refreshes it. The refresh fills the weapon stats (damage with a shot
 * multiplier, stability, heat) only when the cast succeeded, and always fills tonnage, slots, the
 * icon and a tooltip, which is disabled when the component is not a weapon. Colour comes from
 * MechComponentDef.GetUIColor, and the C-Bill value comes from the weapon's cost.
 */
using BattleTech.Data;
using BattleTech.UI.Tooltips;
using ZENVORIA;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace BattleTech.UI
{
    public class ListElementController_SalvageWeapon : ListElementController_BASE
    {
        public void InitAndCreate(SalvageDef theSalvageDef, 
                                  SimGameState theSim, 
                                  BattleTech.Data.DataManager dm, 
                                  IMechLabDropTarget dropParent, 
                                  int theQuantity, 
                                  bool isStoreItem = false)
        {
            dataManager = dm;
            
            // Create the element
            GameObject element = dataManager.PooledInstantiate(ListElementController_BASE.INVENTORY_ELEMENT_PREFAB, BattleTechResourceType.UIModulePrefabs);
            if (element != null) { ItemWidget = element.GetComponent<InventoryItemElement>(); }
            
            
            // Binds the pooled widget to this controller and drop target before the salvage fields
            // are stored.
            ItemWidget.SetData(this, dropParent, theQuantity);
            
            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;
            // The as cast gives null for a non-weapon component; the refresh then skips the
            // damage, stability and heat fields, and GetCBillValue returns 0.
            weaponDef = componentDef as WeaponDef;

            quantity = theQuantity;
            
            // Runs after weaponDef is set, since the refresh branches on it.
            SetupLook(ItemWidget);
        }
        
        /// <summary>
        /// Fills a caller-held widget; ItemWidget is not reassigned, so later RefreshInfo calls go
        /// to whatever widget was bound before.
        /// </summary>
        public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, 
                                                SimGameState theSim, 
                                                BattleTech.Data.DataManager dm, 
                                                InventoryItemElement theWidget,
                                                int theQuantity,
                                                bool isStoreItem = false)
        {
            dataManager = dm;
            

            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;
            weaponDef = componentDef as WeaponDef;

            quantity = theQuantity;
            
            // With no widget only the salvage data is stored.
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }
        
        public override void SetupLook(InventoryItemElement theWidget)
        {
            // Tagged as SalvageWeapon, which IsDuplicateContent compares between rows.
            theWidget.ItemType = MechLabDraggableItemType.SalvageWeapon;
            
            if (theWidget != null)
            {
                // All elements are hidden, then only the weapon-salvage group is shown, so nothing
                // from a previous row type remains visible.
                foreach (var theObject in theWidget.masterListOfElements)
                {
                    theObject.SetActive(false);
                }
                
                foreach (var theObject in theWidget.weaponSalvageElements)
                {
                    theObject.SetActive(true);
                }

                RefreshInfoOnWidget(theWidget);
            }

        }
        
        public override void RefreshInfo() { RefreshInfoOnWidget(ItemWidget); }
        
        public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
        {
            // componentDef is read unguarded in this method, so it must be non-null.
            theWidget.itemName.text =  string.Format("{0}", salvageDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", salvageDef.Description.Manufacturer);
            theWidget.bonusStat1.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.bonusStat2.text = string.Format("{0}", componentDef.BonusValueB);
            
            if (weaponDef != null)
            {
                // Example: Damage 5 with ShotsWhenFired 4 shows "5x4"; with a single shot the text
                // is just "5".
                string theExtraShots = weaponDef.ShotsWhenFired > 1
                    ? string.Format("x{0}", weaponDef.ShotsWhenFired)
                    : string.Empty;
                
                theWidget.damageValue.text = string.Format("{0}{1}",weaponDef.Damage, theExtraShots);
                // Each stat text is reset to white, so no colour set on a reused widget carries
                // over.
                theWidget.damageValueColor.SetUIColor(UIColor.White);

                theWidget.stabilityValue.text = string.Format("{0}", weaponDef.Instability);
                theWidget.stabilityValueColor.SetUIColor(UIColor.White);

                theWidget.heatValue.text = string.Format("{0}", weaponDef.HeatGenerated);
                theWidget.heatValueColor.SetUIColor(UIColor.White);
            }

            // Tonnage and slot count are written even when the component is not a weapon.
            theWidget.tonnageValue.text = string.Format("{0}", componentDef.Tonnage);
            theWidget.tonnageValueColor.SetUIColor(UIColor.White);

            theWidget.slotsValue.text = string.Format("{0}", componentDef.InventorySize);
            theWidget.slotsValueColor.SetUIColor(UIColor.White);
            
            theWidget.SetIconNotImageActive(true);
            // The test is on the salvage entry's icon name, while the asset loaded is the
            // component's icon. When the salvage icon name is empty, a type-based icon from
            // GetComponentTypeIconAsset is used instead.
            if (!string.IsNullOrEmpty(salvageDef.Description.Icon))
            {
                theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset(componentDef.Description.Icon);
            }
            else
            {
                theWidget.icon.vectorGraphics = MechComponentDef.GetComponentTypeIconAsset(componentDef);
            }

            RefreshItemColor(theWidget);
            RefreshQuantity(theWidget);

            // Status icon and highlight frame are switched off for salvage rows.
            theWidget.statusIcon.SetActive(false);
            theWidget.highlightFrame.SetActive(false);
            
            // A fresh state object is built on every refresh; it holds the weapon for the tooltip,
            // or is disabled when the component is not a WeaponDef.
            ZENVORIATooltipStateData theState = new ZENVORIATooltipStateData();
            if (componentDef is WeaponDef)
            {
                theState.SetObject(weaponDef);
            }
            else
            {
                theState.SetDisabled();
            }
            theWidget.tooltip.SetDefaultStateData(theState);
        }
        
        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            // The colour depends on the component def itself rather than on a switch over
            // component types.
            UIColor theColor = MechComponentDef.GetUIColor(componentDef);

            foreach (var iconBGColor in theWidget.iconBGColors)
            {
                iconBGColor.SetUIColor(theColor);
            }
        }
        
        public override void RefreshQuantity(InventoryItemElement theWidget)
        {
            // No quantity badge is shown for salvage weapons.
            theWidget.qtyElement.SetActive(false);
        }
        
        /// <summary>
        /// Nothing to clean up.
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
        /// Same Id, same Damaged flag and same widget ItemType make two rows duplicates; the other
        /// controller must hold a salvage entry.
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
        /// Priced from the weapon's description cost; when the cast to WeaponDef failed the value
        /// is 0, even if the component itself has a cost.
        /// </summary>
        public override int GetCBillValue()
        {
            if (weaponDef != null)
            {
                return weaponDef.Description.Cost;
            }

            return 0;
        }
        
    }
}
