/*
 * Forwards Unity pointer enter, exit and click callbacks to serializable UnityEvents that other
 * code can subscribe to. When the component is disabled, it tells TooltipManager which object went
 * away, so a tooltip owned by that object is cleared.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using BattleTech.UI;
using BattleTech.UI.Tooltips;
using UnityEngine.Events;

public class TooltipEventHandler : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
{
    [SerializeField]
    private PointerEnterEvent pointerEnter = new PointerEnterEvent();
    [SerializeField]
    private PointerExitEvent pointerExit = new PointerExitEvent();
    [SerializeField]
    private PointerClickEvent pointerClick = new PointerClickEvent();

    /// <summary>
    /// Stays null until SetObjectID is called; the nullable type lets OnDisable tell "never set"
    /// apart from any real ID.
    /// </summary>
    private ulong? ObjectID = null;

    public PointerEnterEvent onPointerEnter
    {
        get { return pointerEnter; }
    }

    public PointerExitEvent onPointerExit
    {
        get { return pointerExit; }
    }

    public PointerClickEvent onPointerClick
    {
        get { return pointerClick; }
    }

    /// <summary>
    /// Recreates any event that deserialized as null, so the Invoke calls below have a target.
    /// </summary>
    public void Init()
    {
        if (pointerEnter == null)
            pointerEnter = new PointerEnterEvent();

        if (pointerExit == null)
            pointerExit = new PointerExitEvent();

        if(pointerClick == null)
            pointerClick = new PointerClickEvent();
    }

    public void SetObjectID( ulong newObjectID )
    {
        ObjectID = newObjectID;
    }

    public void OnDisable()
    {
        // Only objects given an ID notify the manager, which clears its tooltip only if the ID
        // matches its current owner.
        if( ObjectID != null )
        {
            TooltipManager.Instance.ObjectDisabled( (ulong)ObjectID );
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        onPointerEnter.Invoke(eventData);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        onPointerExit.Invoke(eventData);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        onPointerClick.Invoke(eventData);
    }

    /// <summary>
    /// Events
    /// </summary>
    public class PointerEnterEvent : UnityEvent<PointerEventData> { }

    public class PointerExitEvent : UnityEvent<PointerEventData> { }

    public class PointerClickEvent : UnityEvent<PointerEventData> { }
}
