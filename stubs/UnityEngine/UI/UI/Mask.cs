// Stand-in for the engine's Mask (UnityEngine.UI): clips raycasts to its rect; nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour
    {
        [SerializeField]
        private bool m_ShowMaskGraphic = true;

        public RectTransform rectTransform
        {
            get { return this.transform as RectTransform; }
        }

        public bool showMaskGraphic
        {
            get { return this.m_ShowMaskGraphic; }
            // This setter only stores the flag. Unity's setter also marks the mask's Graphic
            // material dirty when the value changes.
            set { this.m_ShowMaskGraphic = value; }
        }

        public Graphic graphic
        {
            get { return this.GetComponent<Graphic>(); }
        }

        public virtual bool MaskEnabled()
        {
            return this.IsActive() && this.graphic != null;
        }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            if (!this.isActiveAndEnabled)
            {
                return true;
            }
            return RectTransformUtility.RectangleContainsScreenPoint(this.rectTransform, sp, eventCamera);
        }
    }
}
