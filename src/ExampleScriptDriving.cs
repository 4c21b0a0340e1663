/*
 * Counts pointer-enter events on a Unity object and writes the count into the default state of its
 * tooltip component. Start fetches the component and calls OnPointerEnter(null) once, so text is
 * set before any hover and the first real hover reports 2.
 */
using BattleTech.UI;
using BattleTech.UI.Tooltips;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ExampleScriptDriving : MonoBehaviour, IPointerEnterHandler {
    private ZENVORIATooltip tooltip = null;
    private int timesHovered = 0;

	// Use this for initialization
	void Start ()
    {
        this.tooltip = this.GetComponent<ZENVORIATooltip>();
        this.OnPointerEnter(null);
    }

    public void OnPointerEnter( PointerEventData eventData )
    {
        // Without the component, hovers are not counted and no text is set.
        if ( this.tooltip == null )
        {
            return;
        }

        timesHovered += 1;
        ZENVORIATooltipStateData data = new ZENVORIATooltipStateData();
        // Doubled braces are string.Format escapes, so the stored text holds the literal
        // {CUR_UNIT.Name}.
        data.SetString(string.Format("Tooltip Hovered {0} times! Check out {{CUR_UNIT.Name}}.",timesHovered));
        this.tooltip.SetDefaultStateData(data);
    }
}
