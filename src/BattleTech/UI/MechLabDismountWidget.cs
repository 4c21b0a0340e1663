/*
 * Keeps the mech lab's dismount list: item slot elements dropped here are parented under a list
 * container, tracked in a local inventory and counted in a text label. Init must run first. It
 * stores the parent drop target, which most interface members simply forward to. It also casts
 * that parent to MechLabPanel, whose data manager receives pooled elements. OnAddItem and
 * OnRemoveItem update the inventory and refresh the label. ClearInventory pools every element, and
 * a change of application focus re-drops any item still being dragged from a dismount target.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.UI.TMProWrapper;
using BattleTech.UI.Tooltips;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    public class MechLabDismountWidget : MonoBehaviour, IMechLabDropTarget
    {
        /// <summary>
        /// Stays null until Init runs, so any member that dereferences it throws a
        /// NullReferenceException before then.
        /// </summary>
        private IMechLabDropTarget parentDropTarget = null;

        [UnityEngine.SerializeField]
        private TextMeshProUGUI componentCountText;

        [UnityEngine.SerializeField]
        private GameObject dismountLabelObj;

        [UnityEngine.SerializeField]
        private RectTransform listParent;

        /// <summary>
        /// Elements currently in this list, in the order they were added; Init creates it empty.
        /// </summary>
        public List<MechLabItemSlotElement> localInventory;

        /// <summary>
        /// ClearInventory uses this for its data manager, so the parent passed to Init has to be a
        /// MechLabPanel.
        /// </summary>
        private MechLabPanel mechLab;

        #region MechLabDropTarget
        public MechLabDropTargetType dropTargetType
        {
            get
            {
                return MechLabDropTargetType.Dismount;
            }
        }

        public IMechLabDraggableItem DragItem
        {
            get
            {
                return ParentDropTarget.DragItem;
            }
        }

        public IMechLabDropTarget ParentDropTarget
        {
            get
            {
                return this.parentDropTarget;
            }
        }

        public bool Initialized
        {
            get
            {
                return ParentDropTarget.Initialized;
            }
        }

        public bool StackQuantities
        {
            get
            {
                return ParentDropTarget.StackQuantities;
            }
        }

        public bool IsSimGame
        {
            get
            {
                return this.ParentDropTarget.IsSimGame;
            }
        }

        public SimGameState Sim
        {
            get
            {
                return this.ParentDropTarget.Sim;
            }
        }

        public void Init(IMechLabDropTarget parentDropTarget)
        {
            this.parentDropTarget = parentDropTarget;
            // `as` gives null instead of throwing when the parent is some other
            // IMechLabDropTarget.
            this.mechLab = this.parentDropTarget as MechLabPanel;
            this.localInventory = new List<MechLabItemSlotElement>();
        }

        public void ClearData()
        {
            ClearInventory();
            RefreshComponentCountText();
        }

        private void RefreshComponentCountText()
        {
            // The suffix is empty only when the count is exactly 1: 0 gives "0 COMPONENTS", 1
            // gives "1 COMPONENT" and 3 gives "3 COMPONENTS".
            this.componentCountText.text = string.Format("{0} COMPONENT{1}", localInventory.Count, (localInventory.Count > 0 && localInventory.Count <= 1) ? "" : "S");
            // The dismount label is shown only while the list is empty.
            this.dismountLabelObj.SetActive(localInventory.Count < 1 || false);
        }


        public void ClearInventory()
        {
            for (int i = localInventory.Count - 1; i >= 0; i--)
            {
                MechLabItemSlotElement result = localInventory[i];
                // Detaching each element from listParent before pooling keeps pooled objects out
                // of this list's layout.
                result.gameObject.transform.SetParent(null, false);
                mechLab.dataManager.PoolGameObject(MechLabPanel.MECHCOMPONENT_ITEM_PREFAB, result.gameObject);
            }
            // The list is cleared only after the loop, so the indices stay valid while it walks
            // backwards.
            localInventory.Clear();
        }

        /// <summary>
        /// Attempt to remove the widget passed into us from our list of knowledged inventory.
        /// </summary>
        public bool OnRemoveItem(IMechLabDraggableItem item, bool validate)
        {
            // A non-slot item becomes null here, and List.Remove does nothing for an element it
            // doesn't hold; the method returns true either way and ignores validate.
            MechLabItemSlotElement widget = item as MechLabItemSlotElement;
            localInventory.Remove(widget);

            this.RefreshComponentCountText();

            return true;
        }

        /// <summary>
        /// Add the given widget to our widget lists, and refresh our data.
        /// </summary>
        public bool OnAddItem(IMechLabDraggableItem item, bool validate)
        {
            // Setting DropParent marks the item as belonging to a Dismount target, which
            // ApplicationFocusChange checks.
            item.DropParent = this;
            MechLabItemSlotElement widget = item as MechLabItemSlotElement;
            localInventory.Add(widget);
            // With worldPositionStays set to false the local transform values are kept under the
            // new parent.
            widget.gameObject.transform.SetParent(this.listParent, false);
            // Scale is reset to 1 so that no scale carried over from the previous parent shows
            // here.
            widget.gameObject.transform.localScale = Vector3.one;
            this.RefreshComponentCountText();
            return true;
        }

        /// <summary>
        /// Grab, hover, drag, repair and click events are handed straight to the parent drop
        /// target.
        /// </summary>
        public bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData)
        {
            return parentDropTarget.OnItemGrab(item, eventData);
        }

        public void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData)
        {
            parentDropTarget.OnItemHoverEnter(item, eventData);
        }

        public void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData)
        {
            parentDropTarget.OnItemHoverExit(item, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            parentDropTarget.OnDrag(eventData);
        }

        public void OnDrop(PointerEventData eventData)
        {
            // NOT_SET leaves the parent to decide where the dropped item goes.
            OnMechLabDrop(eventData, MechLabDropTargetType.NOT_SET);
        }

        public void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType)
        {
            // Drops are ignored until the parent reports that it is initialized.
            if (!this.parentDropTarget.Initialized)
            {
                return;
            }
            parentDropTarget.OnMechLabDrop(eventData, addToType);
        }

        public void OrderItemRepair(IMechLabDraggableItem item)
        {
            parentDropTarget.OrderItemRepair(item);
        }

        public void OnButtonClicked(IMechLabDraggableItem item)
        {
            parentDropTarget.OnButtonClicked(item);
        }

        public void OnButtonDoubleClicked(IMechLabDraggableItem item)
        {
            // Unlike the other forwarding members, this one checks for a missing parent first.
            if (this.ParentDropTarget != null)
            {
                this.ParentDropTarget.OnButtonDoubleClicked(item);
            }
        }

        public void SetRaycastBlockerActive(bool isActive)
        {

        }
        #endregion

        #region AppFocusRemoval
        /// <summary>
        /// Unity calls this on MonoBehaviours whenever the application gains or loses focus.
        /// </summary>
        public void OnApplicationFocus(bool focus)
        {
            ApplicationFocusChange(focus);
        }

        public void ApplicationFocusChange(bool isFocus)
        {
            // If we're still dragging the element as app gains focus, return the item to its parent.
            if (DragItem != null && DragItem.DropParent != null && DragItem.DropParent.dropTargetType == this.dropTargetType)
            {
                // The focus value is not checked, so this runs on both gain and loss. It goes
                // through OnMechLabDrop with null event data.
                OnDrop(null);
            }
        }
        #endregion
    }
}
