// Stand-in for DOTween's DOTweenUtils46 (DG.Tweening): RectTransform position conversion for UI tweens.
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenUtils46
    {
        /// <summary>
        /// The anchored position that puts to's pivot where from's pivot is now (both in world
        /// space), in to's own anchor space.
        /// </summary>
        public static Vector2 SwitchToRectTransform(RectTransform from, RectTransform to)
        {
            Vector3 world = from.position;
            Transform toParent = to.parent;
            Vector3 local = toParent != null ? toParent.InverseTransformPoint(world) : world;
            Vector2 anchorReference = new Vector2(0f, 0f);
            RectTransform parentRect = toParent as RectTransform;
            if (parentRect != null)
            {
                Rect pr = parentRect.rect;
                Vector2 anchorMid = new Vector2((to.anchorMin.x + to.anchorMax.x) * 0.5f, (to.anchorMin.y + to.anchorMax.y) * 0.5f);
                anchorReference = new Vector2(pr.x + pr.width * anchorMid.x, pr.y + pr.height * anchorMid.y);
            }
            return new Vector2(local.x - anchorReference.x, local.y - anchorReference.y);
        }
    }
}
