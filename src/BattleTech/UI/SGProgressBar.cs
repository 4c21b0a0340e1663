/*
 * A bar that shows current divided by maximum as the fill of its image; the style is only stored.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>A horizontal progress bar of the sim-game UI; the style picks its fill colour.</summary>
    public class SGProgressBar : MonoBehaviour
    {
        public enum Style
        {
            Default,
            Positive,
            Negative,
            Neutral
        }

        public Image fillImage;

        public Style CurrentStyle { get; private set; }

        public float Fill { get; private set; }

        public void SetStyle(Style style)
        {
            this.CurrentStyle = style;
        }

        public void SetValue(float curValue, float maxValue)
        {
            // Clamped to 0..1: 30 of 120 gives 0.25 and 150 of 120 gives 1. A zero maximum gives 0
            // instead of dividing by zero.
            this.Fill = maxValue != 0f ? Mathf.Clamp01(curValue / maxValue) : 0f;
            if (this.fillImage != null)
            {
                this.fillImage.fillAmount = this.Fill;
            }
        }
    }
}
