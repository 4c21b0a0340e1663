/*
 * Drives one store row for a weapon, in buying or selling mode. Init records the weapon, shop
 * entry, game state, quantity, drop target, callback and mode. InitAndFillInSpecificWidget instead
 * takes any component, keeps weaponDef as its WeaponDef cast and styles a given widget at once.
 * SetupLook switches a widget to the weapon-store elements, and RefreshInfoOnWidget writes name,
 * icon, price, colour, quantity and tooltip. All of that drawing reads weaponDef, so it must be
 * non-null before a widget is drawn.
 */
using UnityEngine;
using ZENVORIA;
using BattleTech;
using BattleTech.Data;


namespace BattleTech.UI
{
    public class ListElementController_ShopWeapon : ListElementController_BASE
    {
        /// <summary>
        /// Game state used for the current system's shop price and the player's funds. It stays
        /// null until one of the init methods runs.
        /// </summary>
        SimGameState simState = null;

        /// <summary>
        /// Set only by Init. When true, GetCBillValue returns the shop entry's sell cost, and
        /// RefreshInfoOnWidget shows it in gold.
        /// </summary>
        bool isSelling = false;

		public ListElementController_ShopWeapon()
		{
		}

		public void Init(WeaponDef theWeaponDef, ShopDefItem theShopDefItem, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false, bool isInSellMode = false, UnityEngine.Events.UnityAction<InventoryItemElement> callback = null)
		{
            dataManager = dm;

            simState = theSim;


            shopDefItem = theShopDefItem;

            // The display, name, id, duplicate and value methods in this class all read weaponDef,
            // so this is the definition the row shows.
            weaponDef = theWeaponDef;
         
            quantity = theQuantity;

            dropTarget = dropParent;
            clickCallback = callback;

            isSelling = isInSellMode;

            clickCallback = callback;

            ResetVisibilityTags();

            draggableItemType = MechLabDraggableItemType.StoreWeapon;
        }

        /// <summary>
        /// This leaves shopDefItem, isSelling, dropTarget and clickCallback as they were. A
        /// component that is not a WeaponDef leaves weaponDef null, which the drawing methods here
        /// cannot handle.
        /// </summary>
        public void InitAndFillInSpecificWidget(MechComponentDef theDef, SimGameState theSim, DataManager dm, InventoryItemElement theWidget, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;

            simState = theSim;

            componentDef = theDef;
            
            weaponDef = componentDef as WeaponDef;
         
            quantity = theQuantity;
            ResetVisibilityTags();
            draggableItemType = MechLabDraggableItemType.StoreWeapon;

            // With a null widget only the fields change and nothing is drawn.
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }


        public override void SetupLook(InventoryItemElement theWidget)
        {

            theWidget.ItemType = MechLabDraggableItemType.StoreWeapon;
            theWidget.SetData(this, dropTarget, quantity, true, clickCallback);

            if (theWidget != null)
            {

                // Every element is hidden first. The weapon-store set is enabled afterwards, so it
                // wins where the lists overlap.
                foreach (GameObject go in theWidget.masterListOfElements)
                {
                    go.SetActive(false);
                }

                foreach (GameObject go in theWidget.weaponStoreElements)
                {
                    go.SetActive(true);
                }

                RefreshInfoOnWidget(theWidget);
            }
        }

        public override void RefreshInfo()
        {
        }

        public override void RefreshInfoOnWidget( InventoryItemElement theWidget)
        {
            theWidget.itemName.text = string.Format("{0}", weaponDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", weaponDef.Description.Manufacturer);

            theWidget.SetIconNotImageActive(true);

            // When an icon name is present, the SVG comes from the DataManager's cache. Otherwise
            // a generic icon picked from the weapon's component type is used.
            if (!string.IsNullOrEmpty(weaponDef.Description.Icon))
            {
                theWidget.icon.vectorGraphics = this.dataManager.SVGCache.GetAsset(weaponDef.Description.Icon);
            }
            else
            {
                theWidget.icon.vectorGraphics = MechComponentDef.GetComponentTypeIconAsset(weaponDef);
            }

            RefreshPriceOnWidget(isSelling,theWidget);

            
            

            RefreshItemColor(theWidget);

            RefreshQuantity(theWidget);

           
            // Store weapon rows never show a status icon or a highlight frame.
            theWidget.statusIcon.SetActive(false);
            theWidget.highlightFrame.SetActive(false);


            SetComponentTooltipData(weaponDef, theWidget);
        }

        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            // Every icon background takes the single colour MechComponentDef.GetUIColor picks for
            // this weapon.
            UIColor theColor = MechComponentDef.GetUIColor(weaponDef);
            foreach (BattleTech.UI.UIColorRefTracker uiColorRefTrack in theWidget.iconBGColors)
            {
                uiColorRefTrack.SetUIColor(theColor);

            }
        }

        /// <summary>
        /// The counter is always shown. An infinite shop entry reads "Unlimited" in grey. Otherwise
        /// the number is white when quantity is above 0 or equals int.MinValue, and red for
        /// anything else: 1 is white, while -1 is red. The out-of-stock overlay is always cleared.
        /// </summary>
        public override void RefreshQuantity(InventoryItemElement theWidget)
        {
            if (shopDefItem != null)
            {
                if (shopDefItem.IsInfinite)
                {
                 
                    theWidget.qtyElement.SetActive(true);
                    theWidget.quantityValue.text = string.Format("Unlimited");
                    theWidget.quantityValueColor.SetUIColor(UIColor.MedGray);
                }
                else
                {
                    theWidget.qtyElement.SetActive(true);
                    theWidget.quantityValue.text = string.Format("{0}", quantity);
                    theWidget.quantityValueColor.SetUIColor((quantity > 0 || quantity == int.MinValue) ? UIColor.White : UIColor.Red);
                }

            }
            else
            {
                theWidget.qtyElement.SetActive(true);
                theWidget.quantityValue.text = string.Format("{0}", quantity);
                theWidget.quantityValueColor.SetUIColor((quantity > 0 || quantity == int.MinValue) ? UIColor.White : UIColor.Red);
            }

            theWidget.SetOutOfStockOverlay(false);
        }

        /// <summary>
        /// Empty. Prices are written only by RefreshPriceOnWidget.
        /// </summary>
        public override void RefreshPrice(bool isSelling)
        {
        }

        /// <summary>
        /// In selling mode the text is GetCBillValue in gold. Otherwise it is the current system
        /// shop's normal price for shopDefItem, red when above the player's funds and white when
        /// equal or lower. The sell value comes from GetCBillValue, which reads the isSelling field
        /// rather than this parameter.
        /// </summary>
        public void RefreshPriceOnWidget( bool isSelling, InventoryItemElement theWidget)
        {
            int theValue = GetCBillValue();
            if (isSelling)
            {
                int finalVal = theValue;
                theWidget.storeValueText.text = SimGameState.GetCBillString(finalVal);
                theWidget.SetSellTextColor(UIColor.Gold);
            }
            else
            {
                int finalVal = simState.CurSystem.Shop.GetPrice(shopDefItem, Shop.PurchaseType.Normal);
                if (finalVal > simState.Funds)
                {
                    theWidget.SetSellTextColor(UIColor.Red);
                }
                else
                {
                    theWidget.SetSellTextColor(UIColor.White);
                }
                theWidget.storeValueText.text = SimGameState.GetCBillString(finalVal);
            }
        }

        public override void CleanUp()
        {
            
        }

        public void ClearAllEverything()
        {
        }


        public override string GetName()
        {
            return weaponDef.Description.UIName;
        }
        public override string GetId()
        {
            return weaponDef.Description.Id;
        }

        /// <summary>
        /// Matches when the other row has a weapon definition with the same id and the same
        /// draggable item type. Damage state is not compared.
        /// </summary>
        public override bool IsDuplicateContent(ListElementController_BASE otherController)
        {
            if(otherController.weaponDef != null)
            {
                if(this.weaponDef.Description.Id == otherController.weaponDef.Description.Id)
                {
                    if(this.draggableItemType == otherController.draggableItemType)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the shop entry's sell cost only when selling with a shop entry. Otherwise it
        /// returns the weapon's listed cost, or 0 when there is no weapon.
        /// </summary>
        public override int GetCBillValue()
        {
            if (weaponDef != null)
            {
                if (isSelling && shopDefItem != null)
                {
                    return shopDefItem.SellCost;
                }
                return weaponDef.Description.Cost;
            }
            return 0;
        }



    }

}
