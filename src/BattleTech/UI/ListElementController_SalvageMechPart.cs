/*
 * Drives a list-view inventory row that shows a salvaged mech part. Both init methods store the
 * sim game, salvage entry, component def and quantity, then try to find a MechDef whose id equals
 * the salvage id and keep it with its chassis. SetupLook shows the mech-part group and refreshes
 * it. The refresh shows chassis name and variant, tonnage, and an owned-versus-max parts count
 * from the sim game, falling back to the salvage name and "??" tonnage when no mech was found.
 * GetCBillValue prices one part as the mech cost divided by the part maximum.
 */
using BattleTech.Data;
using ZENVORIA;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace BattleTech.UI
{
    public class ListElementController_SalvageMechPart : ListElementController_BASE
    {
        /// <summary>
        /// Sim game kept for the refresh and value code, which read its story constants and item
        /// counts; both init methods set it before SetupLook.
        /// </summary>
        private SimGameState simState;
        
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
            
            // Binds the pooled widget to this controller and the drop target before the data
            // fields are filled.
            ItemWidget.SetData(this,dropParent, theQuantity);
            
            simState = theSim;
            
            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;

            quantity = theQuantity;
            
            // Only salvage ids that match a known MechDef fill mechDef and chassisDef; otherwise
            // both keep their earlier values, because nothing here resets them.
            if (dm.MechDefs.Exists(salvageDef.Description.Id))
            {
                mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
                chassisDef = mechDef.Chassis;
            }
            
            // Drawing happens last, once simState and mechDef are in place.
            SetupLook(ItemWidget);
        }
        
        /// <summary>
        /// ItemWidget is not assigned here, so RefreshInfo and ClearAllEverything keep using
        /// whatever widget was bound before, while SetupLook draws on theWidget.
        /// </summary>
        public void InitAndFillInSpecificWidget(SalvageDef theSalvageDef, 
                                                SimGameState theSim, 
                                                BattleTech.Data.DataManager dm, 
                                                InventoryItemElement theWidget,
                                                int theQuantity,
                                                bool isStoreItem = false)
        {
            dataManager = dm;
            
            simState = theSim;
            
            salvageDef = theSalvageDef;
            componentDef = theSalvageDef.MechComponentDef;

            quantity = theQuantity;
            
            if (dm.MechDefs.Exists(salvageDef.Description.Id))
            {
                mechDef = dm.MechDefs.Get(salvageDef.Description.Id);
                chassisDef = mechDef.Chassis;
            }
            
            if (theWidget != null)
            {
                SetupLook(theWidget);
            }
        }
        
        public override void SetupLook(InventoryItemElement theWidget)
        {
            // Tagged as SalvagePart, so IsDuplicateContent only matches rows whose widgets carry
            // this same type.
            theWidget.ItemType = MechLabDraggableItemType.SalvagePart;
            
            if (theWidget != null)
            {
                // Every element is hidden so that only the mech-part group is visible afterwards.
                foreach (var theObject in theWidget.masterListOfElements)
                {
                    theObject.SetActive(false);
                }
                
                foreach (var theObject in theWidget.mechPartSalvageElements)
                {
                    theObject.SetActive(true);
                }

                RefreshInfoOnWidget(theWidget);
            }

        }
        
        public override void RefreshInfo() { RefreshInfoOnWidget(ItemWidget); }
        
        public override void RefreshInfoOnWidget(InventoryItemElement theWidget)
        {
            // With a known mech and chassis, the variant and name texts are filled; otherwise the
            // part-name text gets the salvage UIName and the variant text is blanked.
            if (mechDef != null && mechDef.Chassis != null)
            {
                theWidget.mechVariantText.text =  string.Format("{0}", mechDef.Chassis.Description.UIName);
                theWidget.mechNameText.text = string.Format("{0}", mechDef.Chassis.VariantName);
            }
            else
            {
                theWidget.mechPartName.text = string.Format("{0}", salvageDef.Description.UIName);
                theWidget.mechVariantText.text = string.Format("");
            }
            
            // The manufacturer slot always shows the story constant for mech parts, not a value
            // from the salvage entry.
            theWidget.manufacturerName.text = string.Format("{0}", simState.Constants.Story.DefaultMechPartName);
            
            if (mechDef != null && mechDef.Chassis != null)
            {
                // Example: a 55-ton chassis shows "55T"; an unknown mech shows "??".
                theWidget.mechTonText.text = string.Format("{0}T",mechDef.Chassis.Tonnage);
            }
            else
            {
                theWidget.mechTonText.text = string.Format("??");
            }
            
            // stock is the number of a specific variant you have
            string id = mechDef != null ? mechDef.Description.Id : salvageDef.Description.Id;
            // Example: owning 2 undamaged parts of this mech, with a maximum of 3, gives the text
            // "2 / 3". Damaged parts are left out by UNDAMAGED_ONLY.
            int theMax = simState.Constants.Story.DefaultMechPartMax;
            int theStock = simState.GetItemCount(id, "MECHPART", SimGameState.ItemCountType.UNDAMAGED_ONLY);
            theWidget.mechPartsNumbersText.text = string.Format("{0} / {1}",theStock, theMax);
            
            theWidget.SetIconNotImageActive(true);
            
            // The generic mech-part icon is loaded only for a known mech; otherwise the icon keeps
            // its current graphic.
            if (mechDef != null)
            {
                theWidget.icon.vectorGraphics = dataManager.SVGCache.GetAsset("uixSvgIcon_generic_MechPart");
            }
            
            RefreshItemColor(theWidget);
            RefreshQuantity(theWidget);
            
            // Tooltip data comes from mechDef, which may be null when no mech matched; null is
            // passed as the second argument.
            SetMechTooltipData(mechDef, null);
        }
        
        public override void RefreshItemColor(InventoryItemElement theWidget)
        {
            // Every mech-part row uses the single MechPart colour, whatever the mech.
            UIColor theColor = 
                LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.MechPart.UIColor;
            
            foreach (var iconBGColor in theWidget.iconBGColors)
            {
                iconBGColor.SetUIColor(theColor);
            }
        }
        
        public override void RefreshQuantity(InventoryItemElement theWidget)
        {
            // The badge stays hidden; the owned-versus-max count shown above serves this row
            // instead.
            theWidget.qtyElement.SetActive(false);
        }
        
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
        /// Rows match when their salvage Ids and Damaged flags are equal and both widgets are of
        /// the same ItemType.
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
        /// One part is worth the mech's cost divided by the part maximum, using integer division.
        /// For example, 1,000,000 over 3 gives 333,333. A max of zero would throw
        /// DivideByZeroException, and an unknown mech is worth 0.
        /// </summary>
        public override int GetCBillValue()
        {
            if (mechDef != null)
            {
                int theMax = simState.Constants.Story.DefaultMechPartMax;
                int theValue = mechDef.Description.Cost / theMax;
                return theValue;
            }

            return 0;
        }
        
    }
}
