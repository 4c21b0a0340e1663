/*
 * Drag handler that also reports whether it is a valid drop zone and receives dropped data.
 */
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    public interface IDragDropZone : IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        bool ValidDropZone();
        void ReceiveDropHandle(object data);
    }
}
