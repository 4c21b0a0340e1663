/*
 * Drives one store row for a mech part, in buying or selling mode. Init records the mech
 * definition, shop entry, game state, quantity, drop target, callback and mode. SetupLook then
 * binds a widget, switches it to the mech-part store elements and calls RefreshInfoOnWidget, which
 * writes the names, tonnage, price, icon, colour, quantity and tooltip. Unless it is selling from
 * a shop entry, the row values the mech by its part cost.
 */
using UnityEngine;
using ZENVORIA;
using BattleTech;
using BattleTech.Data;

namespace BattleTech.UI
{
    public class ListElementController_ShopMechPart  : ListElementController_BASE
        {
        /// <summary>
        /// Game state used for the mech-lab-store check, the default part manufacturer text, the
        /// current system's shop price and the player's funds. It stays null until Init runs.
        /// </summary>
        SimGameState simState = null;

        /// <summary>
        /// Set by Init. When true, GetCBillValue returns the shop entry's sell cost, and
        /// RefreshInfoOnWidget shows it in gold instead of the purchase price.
        /// </summary>
        bool isSelling = false;

		public ListElementController_ShopMechPart()
		{
		}

		public void Init(MechDef theMechDef, ShopDefItem theShopDefItem, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false, bool isSellingMode = false, UnityEngine.Events.UnityAction<InventoryItemElement> callback = null)
		{
            dataManager = dm;

            dataManager = dm;

            simState = theSim;

            quantity = theQuantity;

            dropTarget = dropParent;

            clickCallback = callback;

            mechDef = theMechDef;
            // Chassis is read straight away, so theMechDef must not be null.
            chassisDef = mechDef.Chassis;

            shopDefItem = theShopDefItem;

            isSelling = isSellingMode;

            ResetVisibilityTags();

            // IsDuplicateContent compares this type, so part rows match only other StorePart rows
            // with the same mech id.
            draggableItemType = MechLabDraggableItemType.StorePart;
        }


		/// <summary>
		/// Binds the widget with the stored quantity and callback. It shows the cannot-purchase
		/// overlay whenever the game state reports being in the mech lab store, and clears it
		/// otherwise.
		/// </summary>
		public override void SetupLook(InventoryItemElement theWidget)
		{

            theWidget.ItemType = MechLabDraggableItemType.StorePart;
            theWidget.SetData(this, dropTarget, quantity, true, clickCallback);

            if (simState.InMechLabStore())
            {
                theWidget.SetCannotPurchaseInStoreOverlay(true);
            }
            else
            {
                theWidget.SetCannotPurchaseInStoreOverlay(false);
            }

            if (theWidget != null)
            {

                // Every element is hidden first. The mech-part set is enabled afterwards, so it
                // wins where the lists overlap.
                foreach (GameObject go in theWidget.masterListOfElements)
                {
                    go.SetActive(false);
                }

                foreach (GameObject go in theWidget.mechPartStoreElements)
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
            // With a chassis, the variant text holds the chassis name and the name text holds its
            // variant name. Without a chassis, the mech's own name goes into the part-name text
            // and the variant text is cleared.
            if (mechDef.Chassis != null)
            {
                theWidget.mechVariantText.text = string.Format("{0}", mechDef.Chassis.Description.UIName);
                theWidget.mechNameText.text = string.Format("{0}", mechDef.Chassis.VariantName);
            }
            else
            {
                theWidget.mechPartName.text = string.Format("{0}", mechDef.Description.UIName);
                theWidget.mechVariantText.text = string.Format(string.Empty);
            }
            // Every mech part shows the same manufacturer text, taken from the story constants.
            theWidget.manufacturerName.text = string.Format("{0}", simState.Constants.Story.DefaultMechPartName);

            if (mechDef != null && mechDef.Chassis != null)
            {
                // Tonnage gets a T suffix, so 35 becomes "35T". Without a chassis the text is
                // "??".
                theWidget.mechTonText.text = string.Format("{0}T", mechDef.Chassis.Tonnage);
            }
            else
            {
                theWidget.mechTonText.text = string.Format("??");
            }

            RefreshPriceOnWidget(isSelling, theWidget);


            // Parts always use the generic mech-part SVG slot, never the mech's own sprite icon.
            theWidget.SetIconNotImageActive(true);

            if (mechDef != null)
            {
                theWidget.icon.vectorGraphics = this.dataManager.SVGCache.GetAsset("uixSvgIcon_generic_MechPart");
            }


            RefreshItemColor(theWidget);

            RefreshQuantity(theWidget);


            SetMechTooltipData(mechDef, theWidget);
        }

        /// <summary>
        /// Every icon background uses the mech-part colour, whatever the mech.
        /// </summary>
        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            UIColor theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.MechPart.UIColor;
            foreach (BattleTech.UI.UIColorRefTracker uiColorRefTrack in theWidget.iconBGColors)
            {
                uiColorRefTrack.SetUIColor(theColor);

            }
        }
        /// <summary>
        /// The counter is always shown. An infinite shop entry reads "Unlimited" in grey. Otherwise
        /// the number is white when quantity is above 0 or equals int.MinValue, and red for
        /// anything else: 2 is white, while 0 is red. The out-of-stock overlay is always cleared.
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
        public void RefreshPriceOnWidget(bool isSelling, InventoryItemElement theWidget)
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
            return mechDef.Description.UIName;
        }
        public override string GetId()
        {
            return mechDef.Description.Id;
        }


        /// <summary>
        /// Matches when the other row has a mech definition with the same id and the same draggable
        /// item type.
        /// </summary>
        public override bool IsDuplicateContent(ListElementController_BASE otherController)
        {
            if (otherController.mechDef != null)
            {
                if (this.mechDef.Description.Id == otherController.mechDef.Description.Id)
                {
                    if (this.draggableItemType == otherController.draggableItemType)
                    {
                        return true;
                    }
                }
            }
            return false;

        }


        /// <summary>
        /// Returns the shop entry's sell cost only when selling with a shop entry. Otherwise it
        /// returns the mech's SimGameMechPartCost rather than its Description.Cost, or 0 when there
        /// is no mech.
        /// </summary>
        public override int GetCBillValue()
        {
            if (mechDef != null)
            {
                if (isSelling && shopDefItem != null)
                {
                    return shopDefItem.SellCost;
                }
                return mechDef.SimGameMechPartCost;
            }
            return 0;
        }

     
    }

}
