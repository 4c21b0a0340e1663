/*
 * Serves as a list row that holds a main text label and passes its drag events to the nearest
 * ancestor with a list drag handler component. The handler is looked up again on every drag
 * callback rather than stored, and a row with no such ancestor simply ignores drags.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A row of a list view: a clickable view item with a main label, which passes its drags on
    /// to the nearest IListDragHandler above it.
    /// </summary>
    public class ZENVORIAListViewItem : ZENVORIAViewItem, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [SerializeField]
        private TextMeshProUGUI text;

        public TextMeshProUGUI Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        protected override void Awake()
        {
            // The base Awake runs first so the button's BaseState is set before the label lookup.
            base.Awake();
            if (this.text == null)
            {
                // Only when no label was assigned in the inspector, the first TextMeshProUGUI
                // found on this object or its children becomes the label.
                this.text = this.GetComponentInChildren<TextMeshProUGUI>();
            }
        }

        private IListDragHandler FindDragHandler()
        {
            // The search starts at the parent, so a handler on the row itself is never used. The
            // first matching component on the nearest ancestor wins, and null is returned once the
            // root is passed.
            Transform current = this.transform.parent;
            while (current != null)
            {
                foreach (MonoBehaviour behaviour in current.GetComponents<MonoBehaviour>())
                {
                    IListDragHandler handler = behaviour as IListDragHandler;
                    if (handler != null)
                    {
                        return handler;
                    }
                }
                current = current.parent;
            }
            return null;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // Because the lookup repeats for each event, moving the row to another parent during a
            // drag sends the later events to a different handler.
            IListDragHandler handler = this.FindDragHandler();
            if (handler != null)
            {
                handler.OnBeginDrag(this, eventData);
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            IListDragHandler handler = this.FindDragHandler();
            if (handler != null)
            {
                handler.OnDrag(this, eventData);
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            IListDragHandler handler = this.FindDragHandler();
            if (handler != null)
            {
                handler.OnEndDrag(this, eventData);
            }
        }
    }
}
