/*
 * Receives begin, ongoing and end drag events for a list item, each with the item that raised it
 * and the pointer data.
 */
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    public interface IListDragHandler
    {
        void OnDrag(ZENVORIAListViewItem sender, PointerEventData eventData);
        void OnBeginDrag(ZENVORIAListViewItem sender, PointerEventData eventData);
        void OnEndDrag(ZENVORIAListViewItem sender, PointerEventData eventData);
    }
}
