using UnityEngine;

namespace BattleTech.UI.SessionEvents
{
    /// <summary>
    /// Colours a combat HUD button draws with instead of the shared ones (outline when enabled and
    /// when selected), starting from the look-and-colour constants.
    /// </summary>
    public class ColorOverrides
    {
        public Color outlineEnabledColor;
        public Color outlineSelectedColor;

        public ColorOverrides(UILookAndColorConstants constants)
        {
            Color baseColor = (constants != null && constants.PhaseCurrentOutline != null) ? constants.PhaseCurrentOutline.color : Color.white;
            this.outlineEnabledColor = baseColor;
            this.outlineSelectedColor = baseColor;
        }
    }
}
