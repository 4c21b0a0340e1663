// Stand-in for the UIWidgets asset's Notify (UIWidgets): notification holder that takes back finished slide animations.
using System.Collections.Generic;
using UnityEngine;

namespace UIWidgets
{
    public class Notify : MonoBehaviour
    {
        private static readonly List<RectTransform> freeSlides = new List<RectTransform>();

        /// <summary>
        /// Slides that finished and can be reused.
        /// </summary>
        public static List<RectTransform> FreeSlides
        {
            get
            {
                return freeSlides;
            }
        }

        /// <summary>
        /// Returns a slide rect to the pool once its animation has ended.
        /// </summary>
        public static void FreeSlide(RectTransform rect)
        {
            if (rect == null || freeSlides.Contains(rect))
            {
                return;
            }
            freeSlides.Add(rect);
        }

        /// <summary>
        /// Takes a pooled slide, or null when none is free (destroyed ones are dropped).
        /// </summary>
        public static RectTransform GetSlide()
        {
            freeSlides.RemoveAll(r => r == null);
            if (freeSlides.Count == 0)
            {
                return null;
            }
            RectTransform rect = freeSlides[freeSlides.Count - 1];
            freeSlides.RemoveAt(freeSlides.Count - 1);
            return rect;
        }
    }
}
