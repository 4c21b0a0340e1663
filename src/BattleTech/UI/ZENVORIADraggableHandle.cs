using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// Drag and drop of a data object between handles: dragging from one takes its
    /// GetDataOnBeginDrag; dropping on another hands that data to its ReceiveDropHandle when it is
    /// a TData and the zone accepts drops.
    /// </summary>
    public abstract class ZENVORIADraggableHandle<TData> : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler
    {
        private static object draggedData;

        public abstract bool ValidDropZone();

        public abstract void ReceiveDropHandle(TData data);

        public abstract TData GetDataOnBeginDrag();

        public void OnBeginDrag(PointerEventData eventData)
        {
            draggedData = this.GetDataOnBeginDrag();
        }

        public void OnDrag(PointerEventData eventData)
        {
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            draggedData = null;
        }

        public void OnDrop(PointerEventData eventData)
        {
            if (draggedData is TData && this.ValidDropZone())
            {
                TData data = (TData)draggedData;
                draggedData = null;
                this.ReceiveDropHandle(data);
            }
        }
    }
}
