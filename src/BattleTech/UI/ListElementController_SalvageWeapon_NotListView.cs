/*
 * Drives one inventory row for a salvaged component displayed as a weapon, outside a list view. A
 * controller is filled in one of two ways. InitAndCreate takes a pooled inventory widget from the
 * DataManager and keeps it as ItemWidget. InitAndFillInSpecificWidget styles a widget the caller
 * already owns and leaves ItemWidget alone. Both store the salvage definition, its component and
 * that component cast to WeaponDef, then call SetupLook, which switches the widget to its
 * weapon-salvage elements and hands off to RefreshInfoOnWidget for text, icon, colour, quantity
 * and tooltip.
 */
using UnityEngine;
using ZENVORIA;
using BattleTech;
using BattleTech.Data;

namespace BattleTech.UI
{
    public class ListElementController_SalvageWeapon_NotListView : ListElementController_BASE_NotListView
    {
        /// <summary>
        /// Takes a prefab instance from the DataManager pool, keeps its
        /// InventoryItemElement_NotListView as ItemWidget, and binds it to this controller and the
        /// drop target. SetData gets no click callback. The method then stores the definitions and
        /// draws the row through SetupLook.
        /// </summary>
        public void InitAndCreate(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;

            GameObject newElementGO = dataManager.PooledInstantiate(BattleTech.UI.ListElementController_BASE_NotListView.INVENTORY_ELEMENT_PREFAB_NotListView, BattleTechResourceType.UIModulePrefabs);
            if (newElementGO != null)
            {
                ItemWidget = newElementGO.GetComponent<InventoryItemElement_NotListView>();
            }

            ItemWidget.SetData(this, dropParent, theQuantity,false,null);
          
            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;
            // weaponDef is null when the component is not a WeaponDef. RefreshInfoOnWidget and
            // GetCBillValue test it to skip the weapon stats and to report a value of 0.
            weaponDef = componentDef as WeaponDef;
         
            quantity = theQuantity;


            SetupLook(ItemWidget);
        }

        /// <summary>
        /// Unlike InitAndCreate, this neither pulls a widget from the pool nor calls SetData, and
        /// it does not set ItemWidget. RefreshInfo and ClearAllEverything therefore still act on
        /// whatever ItemWidget already held. With a null widget, only the definitions and quantity
        /// change.
        /// </summary>
        public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, SimGameState theSim, DataManager dm, InventoryItemElement_NotListView theWidget, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;

            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;
            weaponDef = componentDef as WeaponDef;

            quantity = theQuantity;
          

            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }


        public override void SetupLook(InventoryItemElement_NotListView theWidget)
        {
            
            theWidget.ItemType = BattleTech.MechLabDraggableItemType.SalvageWeapon;

            if (theWidget != null)
            {

                // Every element is hidden first so nothing from an earlier look lingers. The
                // weapon-salvage set is enabled afterwards, so an element in both lists ends up
                // visible.
                foreach (GameObject go in theWidget.masterListOfElements)
                {
                    go.SetActive(false);
                }

                foreach (GameObject go in theWidget.weaponSalvageElements)
                {
                    go.SetActive(true);
                }

                RefreshInfoOnWidget(theWidget);
            }
        }

        public override void RefreshInfo()
        {
            RefreshInfoOnWidget(ItemWidget);
        }

        /// <summary>
        /// Writes every field from the stored salvage, component and weapon definitions, so one of
        /// the init methods must have set them first.
        /// </summary>
        public override void RefreshInfoOnWidget( InventoryItemElement_NotListView theWidget)
        {
            theWidget.itemName.text = string.Format("{0}", salvageDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", salvageDef.Description.Manufacturer);
            
            theWidget.bonusStat1.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.bonusStat2.text = string.Format("{0}", componentDef.BonusValueB);
            // Damage, stability and heat are written only for weapons. For any other component,
            // those texts keep whatever the widget last showed.
            if (weaponDef != null)
            {
                float damage = weaponDef.Damage;
                // A multi-shot weapon shows its shot count after the damage. For example, Damage 5
                // with ShotsWhenFired 4 gives "5x4", while a count of 1 or less gives just "5".
                string shotMod = weaponDef.ShotsWhenFired > 1 ? string.Format("x{0}", weaponDef.ShotsWhenFired) : string.Empty;
                theWidget.damageValue.text = string.Format("{0}{1}", weaponDef.Damage, shotMod);
                theWidget.damageValueColor.SetUIColor(UIColor.White);
                theWidget.stabilityValue.text = string.Format("{0}", weaponDef.Instability);
                theWidget.stabilityValueColor.SetUIColor(UIColor.White);
                theWidget.heatValue.text = string.Format("{0}", weaponDef.HeatGenerated);
                theWidget.heatValueColor.SetUIColor(UIColor.White);

            }

            theWidget.tonnageValue.text = string.Format("{0}", componentDef.Tonnage);
            theWidget.tonnageValueColor.SetUIColor(UIColor.White);
            theWidget.slotsValue.text = string.Format("{0}", componentDef.InventorySize);
            theWidget.slotsValueColor.SetUIColor(UIColor.White);

            
            theWidget.SetIconNotImageActive(true);

            // When an icon name is present, the SVG comes from the DataManager's SVG cache.
            // Otherwise a generic icon picked from the component's type is used.
            if (!string.IsNullOrEmpty(salvageDef.Description.Icon))
            {
                theWidget.icon.vectorGraphics = this.dataManager.SVGCache.GetAsset(componentDef.Description.Icon);
            }
            else
            {
                theWidget.icon.vectorGraphics = MechComponentDef.GetComponentTypeIconAsset(componentDef);
            }




            RefreshItemColor(theWidget);

            RefreshQuantity(theWidget);


            // Salvage weapon rows never show a status icon or a highlight frame.
            theWidget.statusIcon.SetActive(false);
            theWidget.highlightFrame.SetActive(false);


            var tooltipAssetRef = new BattleTech.UI.Tooltips.ZENVORIATooltipStateData();

            // Only weapons get tooltip data. Any other component gets a disabled tooltip state.
            if (componentDef is WeaponDef)
            {
                tooltipAssetRef.SetObject(weaponDef);
            }
            else
            {
                tooltipAssetRef.SetDisabled();
            }

            theWidget.tooltip.SetDefaultStateData(tooltipAssetRef);
        }
        /// <summary>
        /// Every icon background takes the single colour MechComponentDef.GetUIColor picks for this
        /// component.
        /// </summary>
        public override void RefreshItemColor(InventoryItemElement_NotListView theWidget)
        {
            UIColor theColor = MechComponentDef.GetUIColor(componentDef);
            foreach (BattleTech.UI.UIColorRefTracker uiColorRefTrack in theWidget.iconBGColors)
            {
                uiColorRefTrack.SetUIColor(theColor);

            }
           
        }
        /// <summary>
        /// Salvage rows always hide the quantity counter, whatever quantity holds.
        /// </summary>
        public override void RefreshQuantity(InventoryItemElement_NotListView theWidget)
        {
          
            theWidget.qtyElement.SetActive(false);
           
        }

        public override void CleanUp()
        {
           
        }

        /// <summary>
        /// Acts on ItemWidget, so it relies on InitAndCreate or earlier code having set that
        /// widget.
        /// </summary>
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
        /// Counts as the same content only when the other controller has a salvage definition and
        /// both share the salvage id, the Damaged flag and the widget item type. For example, a
        /// damaged and an undamaged copy of one weapon stay separate rows.
        /// </summary>
        public override bool IsDuplicateContent(ListElementController_BASE_NotListView otherController)
        {
            if (otherController.salvageDef != null)
            {
                if (this.salvageDef.Description.Id == otherController.salvageDef.Description.Id)
                {
                    if (this.salvageDef.Damaged == otherController.salvageDef.Damaged)
                    {
                        if (this.ItemWidget.ItemType == otherController.ItemWidget.ItemType)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only the weapon's listed cost is counted, so a salvage component that is not a WeaponDef
        /// is worth 0 here.
        /// </summary>
        public override int GetCBillValue()
        {
            int finalValue = 0;

            if (weaponDef != null)
            {
                finalValue += weaponDef.Description.Cost;
            }


            return finalValue;
        }

    }

}
