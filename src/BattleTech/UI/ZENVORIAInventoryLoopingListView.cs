/*
 * Scrolling inventory list view that binds list element controllers to InventoryItemElement rows.
 * It holds an optional drop target and an optional selection callback, both set from outside.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace BattleTech.UI {
    public class ZENVORIAInventoryLoopingListView : ZENVORIALoopScrollRect<InventoryItemElement, ListElementController_BASE> {
        private IMechLabDropTarget DropTarget;
        /// <summary>
        /// Null means there is no callback; calling SetSelectionCallback with no argument clears
        /// it.
        /// </summary>
        private UnityAction<InventoryItemElement> SelectedCallback = null;

        public ZENVORIAInventoryLoopingListView() {}

        public void SetDropTarget(IMechLabDropTarget drop) {
            this.DropTarget = drop;
        }

        public void SetSelectionCallback(UnityAction<InventoryItemElement> callback = null) {
            this.SelectedCallback = callback;
        }

        protected override void SetData(InventoryItemElement component, ListElementController_BASE item) {
            var posn = component.transform.position;
            // The row's world z is flattened to 0 every time the row is rebound.
            posn.z = 0;
            component.transform.position = posn;

            // A null item leaves the row's look as it was.
            if(item != null) {
                item.SetupLook(component);
            }
        }

        protected override void OnSelectionChanged(InventoryItemElement row, ListElementController_BASE data) {
            // A row with data fires the row's own click handler. A cleared selection, where both
            // are null, reports null to the callback if one is set. Mixed cases do nothing.
            if(row != null && data != null) {
                row.OnButtonClicked();
            } else if(row == null && data == null && SelectedCallback != null) {
                SelectedCallback(null);
            }
        }
	}
}
