// Stand-in for the engine's RectMask2D (UnityEngine.UI): clips raycasts to its rect; nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class RectMask2D : UIBehaviour
    {
        public RectTransform rectTransform
        {
            get { return this.transform as RectTransform; }
        }

        public Rect canvasRect
        {
            // This gives the rect in its own local space. Unity's canvasRect gives it in the space
            // of its canvas.
            get { return this.rectTransform != null ? this.rectTransform.rect : new Rect(0f, 0f, 0f, 0f); }
        }

        public Vector4 padding { get; set; }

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
