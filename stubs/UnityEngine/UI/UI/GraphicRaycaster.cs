// Stand-in for the engine's GraphicRaycaster (UnityEngine.UI): finds the raycast-target Graphics of its canvas under a screen point.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects
        {
            None = 0,
            TwoD = 1,
            ThreeD = 2,
            All = 3
        }

        /// <summary>
        /// Raycast never reads ignoreReversedGraphics or blockingObjects in this stub. In Unity,
        /// the first drops graphics facing away from the camera, and the second lets 2D or 3D
        /// colliders in front cut off hits.
        /// </summary>
        public bool ignoreReversedGraphics { get; set; } = true;

        public BlockingObjects blockingObjects { get; set; } = BlockingObjects.None;

        private Canvas canvas
        {
            get { return this.GetComponent<Canvas>(); }
        }

        public override int sortOrderPriority
        {
            get
            {
                Canvas c = this.canvas;
                return c != null && c.renderMode == RenderMode.ScreenSpaceOverlay ? c.sortingOrder : base.sortOrderPriority;
            }
        }

        public override int renderOrderPriority
        {
            get
            {
                Canvas c = this.canvas;
                return c != null && c.renderMode == RenderMode.ScreenSpaceOverlay ? c.rootCanvas.renderOrder : base.renderOrderPriority;
            }
        }

        public override Camera eventCamera
        {
            get
            {
                Canvas c = this.canvas;
                if (c == null || c.renderMode == RenderMode.ScreenSpaceOverlay || (c.renderMode == RenderMode.ScreenSpaceCamera && c.worldCamera == null))
                {
                    return null;
                }
                return c.worldCamera != null ? c.worldCamera : Camera.main;
            }
        }

        /// <summary>Hits every raycast-target Graphic whose rect holds the point and that no group or mask above blocks.</summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Canvas c = this.canvas;
            if (c == null)
            {
                return;
            }
            Camera cam = this.eventCamera;
            IList<Graphic> graphics = GraphicRegistry.GetGraphicsForCanvas(c);
            // Hits are appended in registry order, unsorted, with depth set to the number of
            // parents. Unity also skips culled graphics and those with depth -1, and it sorts hits
            // by the graphic's draw depth, deepest first.
            for (int i = 0; i < graphics.Count; i++)
            {
                Graphic g = graphics[i];
                if (!g.raycastTarget || !g.Raycast(eventData.position, cam) || !RaycastAllowedByParents(g, eventData.position, cam))
                {
                    continue;
                }
                float distance = 0f;
                if (cam != null)
                {
                    Vector3 forward = cam.transform.forward;
                    distance = Vector3.Dot(forward, g.transform.position - cam.transform.position);
                    if (distance < 0f)
                    {
                        continue;
                    }
                }
                RaycastResult result = new RaycastResult
                {
                    gameObject = g.gameObject,
                    module = this,
                    distance = distance,
                    screenPosition = eventData.position,
                    index = resultAppendList.Count,
                    depth = HierarchyDepth(g.transform),
                    sortingLayer = c.sortingLayerID,
                    sortingOrder = c.sortingOrder
                };
                resultAppendList.Add(result);
            }
        }

        private static int HierarchyDepth(Transform t)
        {
            int depth = 0;
            while (t.parent != null)
            {
                depth++;
                t = t.parent;
            }
            return depth;
        }

        private static bool RaycastAllowedByParents(Graphic g, Vector2 sp, Camera cam)
        {
            Transform t = g.transform;
            bool ignoreGroups = false;
            while (t != null)
            {
                if (!ignoreGroups)
                {
                    CanvasGroup group = t.GetComponent<CanvasGroup>();
                    if (group != null && group.enabled)
                    {
                        if (!group.blocksRaycasts)
                        {
                            return false;
                        }
                        if (group.ignoreParentGroups)
                        {
                            ignoreGroups = true;
                        }
                    }
                }
                Mask mask = t.GetComponent<Mask>();
                if (mask != null && !mask.IsRaycastLocationValid(sp, cam))
                {
                    return false;
                }
                RectMask2D rectMask = t.GetComponent<RectMask2D>();
                if (rectMask != null && !rectMask.IsRaycastLocationValid(sp, cam))
                {
                    return false;
                }
                t = t.parent;
            }
            return true;
        }
    }
}
