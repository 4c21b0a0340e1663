// Stand-in for the UIWidgets asset's ListViewItem (UIWidgets): one visible row of a list view.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UIWidgets
{
    [Serializable]
    public class ListViewItemSelect : UnityEvent<ListViewItem>
    {
    }

    public class ListViewItem : UIBehaviour, IPointerClickHandler, ISubmitHandler
    {
        /// <summary>
        /// Position of the shown data item in the owner's data source; -1 while unused.
        /// </summary>
        [NonSerialized]
        public int Index = -1;

        [NonSerialized]
        public ListViewBase Owner;

        public UnityEvent onClick = new UnityEvent();
        public ListViewItemSelect onSelect = new ListViewItemSelect();
        public ListViewItemSelect onDeselect = new ListViewItemSelect();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            this.Click();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            this.Click();
        }

        /// <summary>
        /// Clicking raises onClick and onSelect; the owner list selects this row.
        /// </summary>
        public void Click()
        {
            this.onClick.Invoke();
            this.onSelect.Invoke(this);
        }
    }
}
