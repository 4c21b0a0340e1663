/*
 * Drives one store row for a piece of gear, in buying or selling mode. Init records the component,
 * shop entry, game state, quantity, drop target, callback and mode. InitAndFillInSpecificWidget
 * records a narrower set and styles a given widget at once. When the component is an ammunition
 * box, both methods refresh it with the DataManager and keep it as ammoBoxDef, which
 * RefreshItemColor later reads to colour the row by ammo category. SetupLook switches a widget to
 * the gear-store elements, and RefreshInfoOnWidget then writes name, icon, price, bonuses, colour,
 * quantity and tooltip.
 */
using UnityEngine;
using ZENVORIA;
using BattleTech;
using BattleTech.Data;


namespace BattleTech.UI
{
    public class ListElementController_ShopGear : ListElementController_BASE
    {
        /// <summary>
        /// Game state used for the current system's shop price and the player's funds. It stays
        /// null until one of the init methods runs.
        /// </summary>
        SimGameState simState = null;

        /// <summary>
        /// Set only by Init. When true, GetCBillValue returns the shop entry's sell cost, and
        /// RefreshInfoOnWidget shows that value instead of the purchase price.
        /// </summary>
        bool isSelling = false;

        public void Init(MechComponentDef theComponentDef, ShopDefItem theShopDefItem, SimGameState theSim, DataManager dm, IMechLabDropTarget dropParent, int theQuantity, bool isStoreItem = false, bool isInSellMode = false, UnityEngine.Events.UnityAction<InventoryItemElement> callback = null)
        {
            dataManager = dm;

            simState = theSim;

            componentDef = theComponentDef;

        
            shopDefItem = theShopDefItem;

            isSelling = isInSellMode;

            dropTarget = dropParent;

            clickCallback = callback;

            if (componentDef != null)
            {
                // For a component that is not an ammunition box, the cast leaves ammoBoxDef null,
                // so RefreshItemColor skips its ammo-category step.
                ammoBoxDef = componentDef as AmmunitionBoxDef;
                if (ammoBoxDef != null)
                {
                    // refreshAmmo runs with the same DataManager before any widget is drawn, so
                    // the box is prepared before RefreshItemColor reads ammoBoxDef.Ammo.
                    ammoBoxDef.refreshAmmo(dm);
                }
                
            }

            quantity = theQuantity;

            // IsDuplicateContent compares this type, so gear rows match only other StoreGear rows.
            draggableItemType = MechLabDraggableItemType.StoreGear;
            ResetVisibilityTags();
        }

        /// <summary>
        /// Unlike Init, this does not assign shopDefItem, isSelling, dropTarget or clickCallback.
        /// Those keep whatever the controller already held.
        /// </summary>
        public void InitAndFillInSpecificWidget(MechComponentDef theDef, SimGameState theSim, DataManager dm, InventoryItemElement theWidget, int theQuantity, bool isStoreItem = false)
        {
            dataManager = dm;

            simState = theSim;

            componentDef = theDef;
            // Unlike Init, this also fills weaponDef, which is null for gear that is not a weapon.
            weaponDef = componentDef as WeaponDef;
            if (componentDef != null)
            {
                ammoBoxDef = componentDef as AmmunitionBoxDef;
                if (ammoBoxDef != null)
                {
                    ammoBoxDef.refreshAmmo(dm);
                }

            }

            quantity = theQuantity;

            ResetVisibilityTags();
            draggableItemType = MechLabDraggableItemType.StoreGear;

            // With a null widget only the fields change and nothing is drawn.
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }


        public override void SetupLook(InventoryItemElement theWidget)
        {
           
                theWidget.ItemType = MechLabDraggableItemType.StoreGear;
                // Binds the widget with the current dropTarget, quantity and clickCallback. After
                // InitAndFillInSpecificWidget, the drop target and callback are the ones held from
                // before.
                theWidget.SetData(this, dropTarget, quantity, true, clickCallback);

            if (theWidget != null)
            {

                // Every element is hidden first so nothing from another row type stays visible.
                // The gear-store set is enabled afterwards, so it wins where the lists overlap.
                foreach (GameObject go in theWidget.masterListOfElements)
                {
                    go.SetActive(false);
                }

                foreach (GameObject go in theWidget.gearStoreElements)
                {
                    go.SetActive(true);
                }

                RefreshInfoOnWidget(theWidget);
            }
        }

        public override void RefreshInfo()
        {
        }

        /// <summary>
        /// Reads componentDef throughout, so it must be set before a widget is drawn.
        /// </summary>
        public override void RefreshInfoOnWidget( InventoryItemElement theWidget)
        {
            theWidget.itemName.text = string.Format("{0}", componentDef.Description.UIName);
            theWidget.manufacturerName.text = string.Format("{0}", componentDef.Description.Manufacturer);
            
            theWidget.SetIconNotImageActive(true);

            // Without an icon name the SVG slot keeps whatever it showed; no fallback icon is
            // chosen here.
            if (!string.IsNullOrEmpty(componentDef.Description.Icon))
            {
                theWidget.icon.vectorGraphics = this.dataManager.SVGCache.GetAsset(componentDef.Description.Icon);
            }



            RefreshPriceOnWidget(isSelling, theWidget);


            theWidget.gearBonusText.text = string.Format("{0}", componentDef.BonusValueA);
            theWidget.gearBonusTextB.text = string.Format("{0}", componentDef.BonusValueB);


            RefreshItemColor(theWidget);

            RefreshQuantity(theWidget);


            SetComponentTooltipData(componentDef, theWidget);
        }

        /// <summary>
        /// Starts from the equipment colour and picks another only when a shop entry exists, by
        /// mapping its shop item type to a component type. Jump jets keep the equipment colour,
        /// upgrades and heat sinks get their own, and ammo boxes take the colour of their ammo
        /// category. Any other type keeps the equipment colour.
        /// </summary>
        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            UIColor theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Equipment.UIColor;

            // The whole switch below is the body of this if, so nothing in it runs without a shop
            // entry.
            if (shopDefItem != null)
            switch (Shop.ShopItemTypeToComponentType(shopDefItem.Type))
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
                    // The category is read from the ammoBoxDef stored at init, not from the shop
                    // entry. If ammoBoxDef is null, the equipment colour stays.
                    if (ammoBoxDef != null)
                    {
                        // Autocannon and Gauss ammo use the ballistic colour, flamer ammo the
                        // energy colour, LRM and SRM the missile colour, and machine gun and AMS
                        // the small colour. Any other category keeps the equipment colour.
                        switch (ammoBoxDef.Ammo.Category)
                        {
                            case AmmoCategory.AC2:
                            case AmmoCategory.AC5:
                            case AmmoCategory.AC10:
                            case AmmoCategory.AC20:
                            case AmmoCategory.GAUSS:
                                theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Ballistic.UIColor;
                                break;
                            case AmmoCategory.Flamer:
                                theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Energy.UIColor;
                              
                                break;
                            case AmmoCategory.LRM:
                            case AmmoCategory.SRM:
                                theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Missile.UIColor;
                             
                                break;
                            case AmmoCategory.MG:
                            case AmmoCategory.AMS:
                                theColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.Small.UIColor;
                                break;
                        }
                    }
                    break;
            }


            foreach (BattleTech.UI.UIColorRefTracker uiColorRefTrack in theWidget.iconBGColors)
            {
                uiColorRefTrack.SetUIColor(theColor);

            }
        }
        /// <summary>
        /// The counter is always shown. An infinite shop entry reads "Unlimited" in grey. Otherwise
        /// the number is white when quantity is above 0 or equals int.MinValue, and red for
        /// anything else: 5 is white, while 0 is red. The out-of-stock overlay is always cleared.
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
        /// equal or lower, so a price of 50,000 with funds of exactly 50,000 shows white. The sell
        /// value comes from GetCBillValue, which reads the isSelling field rather than this
        /// parameter.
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


        /// <summary>
        /// Reads componentDef, so it relies on an init method having set it.
        /// </summary>
        public override string GetName()
        {
            return componentDef.Description.UIName;
        }

        public override string GetId()
        {
            return componentDef.Description.Id;
        }

        /// <summary>
        /// Matches when the other row has a component with the same id, both shop entries agree on
        /// IsDamaged, and both rows share the draggable type. Both rows need a shop entry, because
        /// shopDefItem is read on each side. A damaged and an undamaged copy therefore stay
        /// separate rows.
        /// </summary>
        public override bool IsDuplicateContent(ListElementController_BASE otherController)
        {
            if (otherController.componentDef != null)
            {
                if (this.componentDef.Description.Id == otherController.componentDef.Description.Id)
                {
                    if (this.shopDefItem.IsDamaged == otherController.shopDefItem.IsDamaged)
                    {
                        if (this.draggableItemType == otherController.draggableItemType)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
           
        }


        /// <summary>
        /// Returns the shop entry's sell cost only when selling with a shop entry. Otherwise it
        /// returns the component's listed cost, or 0 when there is no component.
        /// </summary>
        public override int GetCBillValue()
        {
            if (componentDef != null)
            {
                if (isSelling && shopDefItem != null)
                {
                    return shopDefItem.SellCost;
                }
                return componentDef.Description.Cost;
            }
            return 0;
        }
       
    }

}
