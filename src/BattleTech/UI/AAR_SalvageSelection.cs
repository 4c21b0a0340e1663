/*
 * Wraps a MechLabInventoryWidget as the after-action salvage list and forwards item adds,
 * removals, sorting, filter and raycast-blocker changes straight to it. Init must run before the
 * other calls, because it runs the base setup, takes the data manager from the sim state, gives
 * the widget its screen and data manager and sets salvage-type sorting. The assigned-salvage
 * overlay is hidden at setup and toggled separately from the widget.
 */
using System.Collections.Generic;
using ZENVORIA.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;
using BattleTech.Data;
using UIWidgets;


namespace BattleTech.UI
{

    [UIModule.PrefabNameAttr("uixPrfPanl_AA_SalvageList-Widget")]
    public class AAR_SalvageSelection : UIModule
    {

		// Instance Variables
		private SimGameState simState;
        private DataManager dm;

        [SerializeField]
        private MechLabInventoryWidget inventoryWidget;

        [SerializeField]
        private GameObject SalvageAssignedOverlay;


		// Methods
        public GameObject GetInventoryWidgetGameObject()
        {
            return inventoryWidget.gameObject;
        }


        public MechLabInventoryWidget GetInventoryWidget()
        {
            return inventoryWidget;
        }

        public List<InventoryItemElement_NotListView> GetSalvageInventory() {
            return inventoryWidget.localInventory;
        }


        public void Init(AAR_SalvageScreen theScreen, SimGameState sim)
        {
            // The base module setup runs before any widget configuration.
            Init();
            this.simState = sim;
            this.dm = this.simState.DataManager;
            inventoryWidget.SetData(theScreen, this.dm, false, null);
            // Sorting is set here, but items added later are not re-sorted until
            // ApplySalvageSorting is called.
            inventoryWidget.SetSortBySalvageType();
            this.SetSalvageSelectedOverlayActive(false);
        }


        public void AddNewItemToList( ListElementController_BASE_NotListView widgetController)
        {
            // The controller's ItemWidget is added with validation off, unlike OnSalvageAddItem,
            // where the caller chooses.
            inventoryWidget.OnAddItem(widgetController.ItemWidget, false);
        }


        public void OnSalvageAddItem(IMechLabDraggableItem item, bool validate)
        {
            inventoryWidget.OnAddItem(item, validate);
        }


        public void ApplySalvageSorting()
        {
            inventoryWidget.ApplySorting(true);       
        }


        public void RemoveItemFromInventory(InventoryItemElement_NotListView item) {
            // Removes from the widget's local inventory list and does not call ApplySorting, so
            // sort order is not recomputed.
            inventoryWidget.localInventory.Remove(item);
        }


        public void DisableAllFilterButtons()
        {
            inventoryWidget.DisableAllFilterButtons();
        }

        public void DisableAllFilteringCompletely() {
            inventoryWidget.DisableAndHideAllFilters();
        }


        public void SetRaycastBlockerActive(bool isActive)
        {
            inventoryWidget.SetRaycastBlockerActive(isActive);
        }


        public void SetSalvageSelectedOverlayActive(bool isActive) {
            // Toggled independently of the inventory widget, and set false during Init.
            SalvageAssignedOverlay.SetActive(isActive);
        }



    }
}
