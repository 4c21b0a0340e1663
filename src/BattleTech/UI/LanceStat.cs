using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// A labelled bar: SetValue fills it to current/max (with an optional change shown on a
    /// second bar) and SetText writes its value and label.
    /// </summary>
    public class LanceStat : MonoBehaviour
    {
        [SerializeField]
        private Image fillBar;
        [SerializeField]
        private Image changeBar;
        [SerializeField]
        private UIColorRefTracker fillColor;
        [SerializeField]
        private TextMeshProUGUI valueText;
        [SerializeField]
        private TextMeshProUGUI labelText;

        public float Current { get; private set; }
        public float Max { get; private set; }
        public float Change { get; private set; }

        /// <summary>
        /// Filled share of the bar, 0..1 (0 when max is not above 0).
        /// </summary>
        public float Fraction
        {
            get { return this.Max > 0f ? Mathf.Clamp01(this.Current / this.Max) : 0f; }
        }

        /// <summary>
        /// color Clear keeps the bar's colour.
        /// </summary>
        public void SetValue(float current, float max, float change, UIColor color)
        {
            this.Current = current;
            this.Max = max;
            this.Change = change;
            if (this.fillBar != null)
            {
                this.fillBar.fillAmount = this.Fraction;
            }
            if (this.changeBar != null)
            {
                this.changeBar.fillAmount = this.Max > 0f ? Mathf.Clamp01((this.Current + this.Change) / this.Max) : 0f;
            }
            if (color != UIColor.Clear && this.fillColor != null)
            {
                this.fillColor.SetUIColor(color);
            }
        }

        public void SetText(string value, string label)
        {
            if (this.valueText != null)
            {
                this.valueText.text = value;
            }
            if (this.labelText != null)
            {
                this.labelText.text = label;
            }
        }
    }
}
