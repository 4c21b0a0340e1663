using UnityEngine;
using SVGImporter;

namespace DG.Tweening
{
    /// <summary>
    /// Adds DOTween shortcut methods to SVGImporter.SVGImage
    /// </summary>
    public static class DOTweenSVGImage
    {
        /// <summary>
        /// Tweens SVGImage.color through a getter and setter. SetTarget lets DOTween kill it by
        /// image.
        /// </summary>
        public static Tweener DOColor(this SVGImage target, Color endValue, float duration) {
            return DOTween.To(()=> target.color, x=> target.color = x, endValue, duration).SetTarget(target);
        }
    }
}
