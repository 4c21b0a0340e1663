// Stand-in for the engine's LayoutRebuilder (UnityEngine.UI): runs the layout passes over a rect's subtree at once.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class LayoutRebuilder
    {
        /// <summary>
        /// Sizes are gathered children first (horizontal, then vertical) and applied parents first, as the engine's
        /// rebuild does.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null)
            {
                return;
            }
            PerformLayoutCalculation(layoutRoot, e => e.CalculateLayoutInputHorizontal());
            PerformLayoutControl(layoutRoot, c => c.SetLayoutHorizontal());
            PerformLayoutCalculation(layoutRoot, e => e.CalculateLayoutInputVertical());
            PerformLayoutControl(layoutRoot, c => c.SetLayoutVertical());
        }

        /// <summary>Deferred in the engine to the next canvas update; without one there is nothing to queue.</summary>
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
        }

        private static List<T> GetActiveComponents<T>(RectTransform rect) where T : class
        {
            List<T> result = new List<T>();
            T[] components = rect.GetComponents<T>();
            for (int i = 0; i < components.Length; i++)
            {
                Behaviour behaviour = components[i] as Behaviour;
                if (behaviour != null && !behaviour.isActiveAndEnabled)
                {
                    continue;
                }
                result.Add(components[i]);
            }
            return result;
        }

        private static void PerformLayoutControl(RectTransform rect, System.Action<ILayoutController> action)
        {
            if (rect == null || !rect.gameObject.activeInHierarchy)
            {
                return;
            }
            List<ILayoutController> controllers = GetActiveComponents<ILayoutController>(rect);
            if (controllers.Count == 0)
            {
                return;
            }
            // Self-controllers first, so a group lays out children inside its own final size.
            for (int i = 0; i < controllers.Count; i++)
            {
                if (controllers[i] is ILayoutSelfController)
                {
                    action(controllers[i]);
                }
            }
            for (int i = 0; i < controllers.Count; i++)
            {
                if (!(controllers[i] is ILayoutSelfController))
                {
                    action(controllers[i]);
                }
            }
            for (int i = 0; i < rect.childCount; i++)
            {
                PerformLayoutControl(rect.GetChild(i) as RectTransform, action);
            }
        }

        private static void PerformLayoutCalculation(RectTransform rect, System.Action<ILayoutElement> action)
        {
            if (rect == null || !rect.gameObject.activeInHierarchy)
            {
                return;
            }
            List<ILayoutElement> elements = GetActiveComponents<ILayoutElement>(rect);
            // A rect without a layout group still passes through, since its children may have their own.
            for (int i = 0; i < rect.childCount; i++)
            {
                PerformLayoutCalculation(rect.GetChild(i) as RectTransform, action);
            }
            for (int i = 0; i < elements.Count; i++)
            {
                action(elements[i]);
            }
        }
    }
}
