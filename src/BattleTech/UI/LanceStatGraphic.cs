using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// A mech statistic bar (0..1): its fill shows the value and a marker the default value. With
    /// thresholds the fill is coloured by band (red below a third, gold below two thirds, else
    /// green); without, it stays white.
    /// </summary>
    public class LanceStatGraphic : MonoBehaviour
    {
        [SerializeField]
        private Image fillBar;
        [SerializeField]
        private RectTransform defaultMarker;
        [SerializeField]
        private UIColorRefTracker fillColor;

        public float Value { get; private set; }
        public float DefaultValue { get; private set; }
        public UIColor BarColor { get; private set; }

        public void SetValue(float value, float defaultValue, bool UseMechStatThresholds = true)
        {
            this.Value = Mathf.Clamp01(value);
            this.DefaultValue = Mathf.Clamp01(defaultValue);
            if (!UseMechStatThresholds)
            {
                this.BarColor = UIColor.White;
            }
            else if (this.Value < 1f / 3f)
            {
                this.BarColor = UIColor.Red;
            }
            else if (this.Value < 2f / 3f)
            {
                this.BarColor = UIColor.Gold;
            }
            else
            {
                this.BarColor = UIColor.Green;
            }
            if (this.fillBar != null)
            {
                this.fillBar.fillAmount = this.Value;
            }
            if (this.defaultMarker != null)
            {
                this.defaultMarker.anchorMin = new Vector2(this.DefaultValue, this.defaultMarker.anchorMin.y);
                this.defaultMarker.anchorMax = new Vector2(this.DefaultValue, this.defaultMarker.anchorMax.y);
            }
            if (this.fillColor != null)
            {
                this.fillColor.SetUIColor(this.BarColor);
            }
        }
    }
}
