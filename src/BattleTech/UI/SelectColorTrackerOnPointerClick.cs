using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// Put on a colour swatch of a HorizontalScrollSelectorColor: a click selects the colour that
    /// swatch (tracker colorTrackerIndex) shows.
    /// </summary>
    public class SelectColorTrackerOnPointerClick : MonoBehaviour, IPointerClickHandler
    {
        public int colorTrackerIndex;

        public void OnPointerClick(PointerEventData eventData)
        {
            this.SelectOption();
        }

        public void SelectOption()
        {
            HorizontalScrollSelectorColor selector = base.GetComponentInParent<HorizontalScrollSelectorColor>();
            if (selector != null)
            {
                selector.SelectColorTracker(this.colorTrackerIndex);
            }
        }
    }
}
