// Stand-in for DOTween's UI shortcuts (DG.Tweening): DO* tweens on RectTransform, CanvasGroup and UI graphics.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions46
    {
        public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.alpha, x => target.alpha = x, endValue, duration, false).SetTarget(target);
        }

        // Image, Text and the other graphics tween their colour through these two.
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Graphic target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
        {
            return TweenValues.Alpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<float, float, FloatOptions> DOFillAmount(this Image target, float endValue, float duration)
        {
            float end = endValue < 0f ? 0f : (endValue > 1f ? 1f : endValue);
            return TweenValues.Float(() => target.fillAmount, x => target.fillAmount = x, end, duration, false).SetTarget(target);
        }

        public static TweenerCore<string, string, StringOptions> DOText(this Text target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            return TweenValues.Text(() => target.text, x => target.text = x, endValue, duration, richTextEnabled, scrambleMode, scrambleChars).SetTarget(target);
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector2(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration, snapping).SetTarget(target);
        }

        /// <summary>
        /// Anchored position with the local z as third component.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector3(() => GetAnchorPos3D(target), x => SetAnchorPos3D(target, x), endValue, duration, snapping).SetTarget(target);
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector2(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration, snapping).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOPunchAnchorPos(this RectTransform target, Vector2 punch, float duration, int vibrato = 10, float elasticity = 1f, bool snapping = false)
        {
            return TweenValues.Punch(() => GetAnchorPos3D(target), x => SetAnchorPos3D(target, x), new Vector3(punch.x, punch.y, 0f), duration, vibrato, elasticity, snapping).SetTarget(target);
        }

        /// <summary>
        /// Shakes the anchored position in its plane by up to strength per axis.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakeAnchorPos(this RectTransform target, float duration, Vector2 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return TweenValues.Shake(() => GetAnchorPos3D(target), x => SetAnchorPos3D(target, x), duration, new Vector3(strength.x, strength.y, 0f), vibrato, randomness, fadeOut, snapping, true).SetTarget(target);
        }

        /// <summary>
        /// As in the Transform shake, both DOShakeAnchorPos overloads put fadeOut before snapping.
        /// DOTween lists snapping first, so positional arguments land on the other flag.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100f, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return target.DOShakeAnchorPos(duration, new Vector2(strength, strength), vibrato, randomness, fadeOut, snapping);
        }

        private static Vector3 GetAnchorPos3D(RectTransform target)
        {
            Vector2 ap = target.anchoredPosition;
            return new Vector3(ap.x, ap.y, target.localPosition.z);
        }

        private static void SetAnchorPos3D(RectTransform target, Vector3 value)
        {
            target.anchoredPosition = new Vector2(value.x, value.y);
            Vector3 lp = target.localPosition;
            if (lp.z != value.z)
            {
                target.localPosition = new Vector3(lp.x, lp.y, value.z);
            }
        }
    }
}
