// Stand-in for DOTween's ShortcutExtensions (DG.Tweening): DO* tweens on engine components (transform, rigidbody, camera, light, material, sprite).
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector3(() => target.position, x => target.position = x, endValue, duration, snapping).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector3(() => target.localPosition, x => target.localPosition = x, endValue, duration, snapping).SetTarget(target);
        }

        /// <summary>
        /// Reads and writes eulerAngles and returns TweenerCore&lt;Vector3, Vector3,
        /// QuaternionOptions&gt;. DOTween's DORotate tweens the rotation quaternion and returns
        /// TweenerCore&lt;Quaternion, Vector3, QuaternionOptions&gt;. DOLocalRotate below differs
        /// the same way: it uses localEulerAngles where DOTween uses localRotation.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, QuaternionOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return TweenValues.Rotation(() => target.eulerAngles, x => target.eulerAngles = x, endValue, duration, mode).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, QuaternionOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return TweenValues.Rotation(() => target.localEulerAngles, x => target.localEulerAngles = x, endValue, duration, mode).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return TweenValues.Vector3(() => target.localScale, x => target.localScale = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f, bool snapping = false)
        {
            return TweenValues.Punch(() => target.localPosition, x => target.localPosition = x, punch, duration, vibrato, elasticity, snapping).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            return TweenValues.Punch(() => target.localScale, x => target.localScale = x, punch, duration, vibrato, elasticity, false).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            return TweenValues.Punch(() => target.localEulerAngles, x => target.localEulerAngles = x, punch, duration, vibrato, elasticity, false).SetTarget(target);
        }

        /// <summary>
        /// Shakes the local position by up to strength per axis; fadeOut lets the shake die down.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return TweenValues.Shake(() => target.localPosition, x => target.localPosition = x, duration, strength, vibrato, randomness, fadeOut, snapping, false).SetTarget(target);
        }

        /// <summary>
        /// In both DOShakePosition overloads, fadeOut comes before snapping. DOTween declares
        /// snapping first, so a positional call written for DOTween passes these two flags swapped
        /// here.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return target.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, fadeOut, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakeScale(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return TweenValues.Shake(() => target.localScale, x => target.localScale = x, duration, strength, vibrato, randomness, fadeOut, snapping, false).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true, bool snapping = false)
        {
            return TweenValues.Shake(() => target.localEulerAngles, x => target.localEulerAngles = x, duration, strength, vibrato, randomness, fadeOut, snapping, false).SetTarget(target);
        }

        /// <summary>
        /// Assigns Rigidbody.position directly, while DOTween's Rigidbody DOMove moves the body
        /// through MovePosition.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Rigidbody target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector3(() => target.position, x => target.position = x, endValue, duration, snapping).SetTarget(target);
        }

        /// <summary>
        /// Assigns Rigidbody.rotation directly, while DOTween's version calls MoveRotation.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, QuaternionOptions> DORotate(this Rigidbody target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return TweenValues.Rotation(() => target.rotation.eulerAngles, x => target.rotation = Quaternion.Euler(x), endValue, duration, mode).SetTarget(target);
        }

        /// <summary>
        /// Assigns Rigidbody2D.position directly, while DOTween's version calls MovePosition.
        /// </summary>
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOMove(this Rigidbody2D target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Vector2(() => target.position, x => target.position = x, endValue, duration, snapping).SetTarget(target);
        }

        /// <summary>
        /// Assigns Rigidbody2D.rotation directly, while DOTween's version calls MoveRotation.
        /// </summary>
        public static TweenerCore<float, float, FloatOptions> DORotate(this Rigidbody2D target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.rotation, x => target.rotation = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<float, float, FloatOptions> DOAspect(this Camera target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.aspect, x => target.aspect = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Camera target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.backgroundColor, x => target.backgroundColor = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<float, float, FloatOptions> DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.fieldOfView, x => target.fieldOfView = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<float, float, FloatOptions> DOOrthoSize(this Camera target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.orthographicSize, x => target.orthographicSize = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<Rect, Rect, RectOptions> DOPixelRect(this Camera target, Rect endValue, float duration)
        {
            return TweenValues.Rect(() => target.pixelRect, x => target.pixelRect = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Rect, Rect, RectOptions> DORect(this Camera target, Rect endValue, float duration)
        {
            return TweenValues.Rect(() => target.rect, x => target.rect = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Light target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<float, float, FloatOptions> DOIntensity(this Light target, float endValue, float duration)
        {
            return TweenValues.Float(() => target.intensity, x => target.intensity = x, endValue, duration, false).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Material target, float endValue, float duration)
        {
            return TweenValues.Alpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return TweenValues.Alpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }

        /// <summary>
        /// This stub has no withCallbacks parameter and passes only the target to DOTween.Complete.
        /// DOTween's DOComplete takes an optional withCallbacks flag and forwards it.
        /// </summary>
        public static int DOComplete(this Component target)
        {
            return DOTween.Complete(target);
        }

        public static int DOPause(this Component target)
        {
            return DOTween.Pause(target);
        }

        public static int DOPlay(this Component target)
        {
            return DOTween.Play(target);
        }

        public static int DORestart(this Component target, bool includeDelay = true)
        {
            return DOTween.Restart(target, includeDelay);
        }

        public static int DOKill(this Material target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}
