using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// Receives and gives up draggable items. ParentDropTarget can point at another target.
    /// </summary>
    public interface IMechLabDropTarget
    {
        MechLabDropTargetType dropTargetType { get; }

        IMechLabDraggableItem DragItem { get; }

        IMechLabDropTarget ParentDropTarget { get; }

        bool Initialized { get; }

        /// <summary>
        /// Whether quantity-based inventory items should be stacked, or if each quantity is represented by its own instance.
        /// </summary>
        bool StackQuantities { get; }

        bool IsSimGame { get; }

        SimGameState Sim { get; }

        /// <summary>
        /// Add the component ref to current position without reflecting that change in inventories, if needed.
        /// if it's already added to the data and the World Visual material, do nothing.
        /// </summary>
        bool OnAddItem(IMechLabDraggableItem item, bool validate);
        /// <summary>
        /// Takes the same validate flag as OnAddItem and returns a bool.
        /// </summary>
        bool OnRemoveItem(IMechLabDraggableItem item, bool validate);
        /// <summary>
        /// Returns a bool.
        /// </summary>
        bool OnItemGrab(IMechLabDraggableItem item, PointerEventData eventData);
        void OnItemHoverEnter(IMechLabDraggableItem item, PointerEventData eventData);
        void OnItemHoverExit(IMechLabDraggableItem item, PointerEventData eventData);
        void OnDrag(PointerEventData eventData);
        /// <summary>
        /// addToType names the drop target type that receives the item.
        /// </summary>
        void OnMechLabDrop(PointerEventData eventData, MechLabDropTargetType addToType);

        void OrderItemRepair(IMechLabDraggableItem item);

        void OnButtonClicked(IMechLabDraggableItem item);
        void OnButtonDoubleClicked(IMechLabDraggableItem item);
        void SetRaycastBlockerActive(bool isActive);

        void ApplicationFocusChange(bool hasFocus);
    }
}
