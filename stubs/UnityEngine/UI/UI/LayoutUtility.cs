// Stand-in for the engine's LayoutUtility (UnityEngine.UI): min/preferred/flexible sizes from the ILayoutElement components of a rect.
using System;

namespace UnityEngine.UI
{
    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis)
        {
            return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect);
        }

        public static float GetPreferredSize(RectTransform rect, int axis)
        {
            return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect);
        }

        public static float GetFlexibleSize(RectTransform rect, int axis)
        {
            return axis == 0 ? GetFlexibleWidth(rect) : GetFlexibleHeight(rect);
        }

        public static float GetMinWidth(RectTransform rect)
        {
            return GetLayoutProperty(rect, e => e.minWidth, 0f);
        }

        /// <summary>The larger of min and preferred width; the rect's own width when no element gives one.</summary>
        public static float GetPreferredWidth(RectTransform rect)
        {
            return GetPreferred(rect, e => e.preferredWidth, e => e.minWidth, r => r.width);
        }

        public static float GetFlexibleWidth(RectTransform rect)
        {
            return GetLayoutProperty(rect, e => e.flexibleWidth, 0f);
        }

        public static float GetMinHeight(RectTransform rect)
        {
            return GetLayoutProperty(rect, e => e.minHeight, 0f);
        }

        /// <summary>The larger of min and preferred height; the rect's own height when no element gives one.</summary>
        public static float GetPreferredHeight(RectTransform rect)
        {
            return GetPreferred(rect, e => e.preferredHeight, e => e.minHeight, r => r.height);
        }

        private static float GetPreferred(RectTransform rect, Func<ILayoutElement, float> preferredOf, Func<ILayoutElement, float> minOf, Func<Rect, float> own)
        {
            ILayoutElement source;
            float preferred = GetLayoutProperty(rect, preferredOf, 0f, out source);
            if (source == null && rect != null)
            {
                // When no element gives a preferred size, this stub uses the rect's own size.
                // Unity's LayoutUtility does not read the rect there: it returns the larger of the
                // min size and 0.
                preferred = own(rect.rect);
            }
            return Mathf.Max(GetLayoutProperty(rect, minOf, 0f), preferred);
        }

        public static float GetFlexibleHeight(RectTransform rect)
        {
            return GetLayoutProperty(rect, e => e.flexibleHeight, 0f);
        }

        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
        {
            ILayoutElement dummy;
            return GetLayoutProperty(rect, property, defaultValue, out dummy);
        }

        /// <summary>
        /// The highest-priority enabled element that gives a value (not negative) wins; among equal priorities the
        /// largest value wins.
        /// </summary>
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null)
            {
                return 0f;
            }
            float min = defaultValue;
            int maxPriority = int.MinValue;
            ILayoutElement[] components = rect.GetComponents<ILayoutElement>();
            for (int i = 0; i < components.Length; i++)
            {
                ILayoutElement layoutComp = components[i];
                Behaviour behaviour = layoutComp as Behaviour;
                if (behaviour != null && !behaviour.isActiveAndEnabled)
                {
                    continue;
                }
                int priority = layoutComp.layoutPriority;
                if (priority < maxPriority)
                {
                    continue;
                }
                float prop = property(layoutComp);
                if (prop < 0f)
                {
                    continue;
                }
                if (priority > maxPriority)
                {
                    min = prop;
                    maxPriority = priority;
                    source = layoutComp;
                }
                else if (prop > min)
                {
                    min = prop;
                    source = layoutComp;
                }
            }
            return min;
        }
    }
}
