using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// Only begin-drag and end-drag come from Unity here. This contract has no per-frame drag
    /// handler.
    /// </summary>
    public interface IMechLabDraggableItem : IEndDragHandler, IBeginDragHandler
    {
        GameObject GameObject { get; }

        /// <summary>
        /// This item's drag tag determines what zones can receive drops to manage the item.
        /// </summary>
        MechLabDraggableItemType ItemType { get; set; }

        /// <summary>
        /// The script handling the details of the mech lab at this time
        /// </summary>
        IMechLabDropTarget DropParent { get; set; }

        /// <summary>
        /// For components and equipment, the type of drop zone that owned the item to begin with.
        /// </summary>
        MechLabDropTargetType OriginalDropParentType { get; }

        /// <summary>
        /// The component ref that belongs to this draggable, if any
        /// </summary>
        MechComponentRef ComponentRef { get; }

        /// <summary>
        /// The location of this draggable's component, if any, on the current mech having its component layout adjusted
        /// </summary>
        ChassisLocations MountedLocation { get; set; }

        /// <summary>
        /// The definition of the mech to which this draggable was mounted, when it was mounted.
        /// </summary>
        MechDef MechDef { get; }

        /// <summary>
        /// The definition of the chassis to which this draggable was mounted, when it was mounted.
        /// </summary>
        ChassisDef ChassisDef { get; }

        /// <summary>
        /// The top-level canvas group for the draggable for adjusting items sort order.
        /// </summary>
        CanvasGroup CanvasGroup { get; }

        /// <summary>
        /// Whether this draggable has performed proper mole-jump actions on its component.
        /// </summary>
        bool HandledDrop { get; set; }

        /// <summary>
        /// Whether this component can be dragged at a given time.
        /// </summary>
        bool AllowDrag { get; set; }

        /// <summary>
        /// Remove the component ref from its current position without reflecting that change in inventories, and notify the parent drop target.
        /// </summary>
        bool RemoveFromParent(bool validate);

        /// <summary>
        /// Takes the same validate flag as RemoveFromParent.
        /// </summary>
        void RepairComponent(bool validate);
        
        /// <summary>
        /// A method separate from the settable AllowDrag property.
        /// </summary>
        void SetDraggable(bool isDraggable);

    }
}
