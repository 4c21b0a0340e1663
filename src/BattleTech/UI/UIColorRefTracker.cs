using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// Keeps the Graphic on its GameObject (an Image, an SVG image, a text) painted with its
    /// colour reference; RefreshUIColors re-reads the palette.
    /// </summary>
    public class UIColorRefTracker : MonoBehaviour, IUIRefreshable
    {
        public UIColorRef colorRef = new UIColorRef(UIColor.White);
        [SerializeField]
        private float metallic;
        private Graphic graphic;

        public float Metallic
        {
            get { return this.metallic; }
        }

        private void Awake()
        {
            this.RefreshUIColors();
        }

        private void OnEnable()
        {
            this.RefreshUIColors();
        }

        /// <summary>
        /// Points the reference at a palette entry (dropping any fixed colour) and repaints.
        /// </summary>
        public void SetUIColor(UIColor uiColor)
        {
            if (this.colorRef == null)
            {
                this.colorRef = new UIColorRef(uiColor);
            }
            this.colorRef.UIColor = uiColor;
            this.colorRef.useCustomColor = false;
            this.RefreshUIColors();
        }

        public void RefreshUIColors()
        {
            if (this.graphic == null)
            {
                this.graphic = this.GetComponent<Graphic>();
            }
            if (this.graphic != null && this.colorRef != null)
            {
                this.graphic.color = this.colorRef.color;
            }
        }

        public void SetMetallic(float value)
        {
            this.metallic = Mathf.Clamp01(value);
        }
    }
}
