// Stand-in for DOTween's easing (DG.Tweening.Core): the standard ease curves over a normalized time.
using System;
using UnityEngine;

namespace DG.Tweening.Core
{
    public static class EaseManager
    {
        private const float PiOver2 = (float)(Math.PI / 2.0);
        private const float TwoPi = (float)(Math.PI * 2.0);

        /// <summary>
        /// Eased value for t in 0..1. overshootOrAmplitude is the Back overshoot or the Elastic
        /// amplitude; period is the Elastic period (0 = default). Unknown eases use OutQuad.
        /// </summary>
        public static float Evaluate(Ease ease, AnimationCurve curve, float t, float overshootOrAmplitude, float period)
        {
            // This stub takes t already normalized to 0..1, while DOTween's EaseManager.Evaluate
            // takes the elapsed time and the duration and normalizes them itself.
            if (ease == Ease.Unset)
            {
                ease = DOTween.defaultEaseType;
            }
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InSine:
                    return 1f - (float)Math.Cos(t * PiOver2);
                case Ease.OutSine:
                    return (float)Math.Sin(t * PiOver2);
                case Ease.InOutSine:
                    return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
                case Ease.InQuad:
                    return t * t;
                case Ease.OutQuad:
                    return -t * (t - 2f);
                case Ease.InOutQuad:
                    return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
                case Ease.InCubic:
                    return t * t * t;
                case Ease.OutCubic:
                {
                    float u = t - 1f;
                    return u * u * u + 1f;
                }
                case Ease.InOutCubic:
                {
                    if (t < 0.5f)
                    {
                        return 4f * t * t * t;
                    }
                    float u = 2f * t - 2f;
                    return 0.5f * u * u * u + 1f;
                }
                case Ease.InQuart:
                    return t * t * t * t;
                case Ease.OutQuart:
                {
                    float u = t - 1f;
                    return 1f - u * u * u * u;
                }
                case Ease.InOutQuart:
                {
                    if (t < 0.5f)
                    {
                        return 8f * t * t * t * t;
                    }
                    float u = t - 1f;
                    return 1f - 8f * u * u * u * u;
                }
                case Ease.InQuint:
                    return t * t * t * t * t;
                case Ease.OutQuint:
                {
                    float u = t - 1f;
                    return 1f + u * u * u * u * u;
                }
                case Ease.InOutQuint:
                {
                    if (t < 0.5f)
                    {
                        return 16f * t * t * t * t * t;
                    }
                    float u = t - 1f;
                    return 1f + 16f * u * u * u * u * u;
                }
                case Ease.InExpo:
                    return t <= 0f ? 0f : (float)Math.Pow(2.0, 10.0 * (t - 1f));
                case Ease.OutExpo:
                    return t >= 1f ? 1f : 1f - (float)Math.Pow(2.0, -10.0 * t);
                case Ease.InOutExpo:
                    if (t <= 0f)
                    {
                        return 0f;
                    }
                    if (t >= 1f)
                    {
                        return 1f;
                    }
                    if (t < 0.5f)
                    {
                        return 0.5f * (float)Math.Pow(2.0, 20.0 * t - 10.0);
                    }
                    return 1f - 0.5f * (float)Math.Pow(2.0, -20.0 * t + 10.0);
                case Ease.InCirc:
                    return 1f - (float)Math.Sqrt(1f - t * t);
                case Ease.OutCirc:
                {
                    float u = t - 1f;
                    return (float)Math.Sqrt(1f - u * u);
                }
                case Ease.InOutCirc:
                {
                    if (t < 0.5f)
                    {
                        return 0.5f * (1f - (float)Math.Sqrt(1f - 4f * t * t));
                    }
                    float u = 2f * t - 2f;
                    return 0.5f * ((float)Math.Sqrt(1f - u * u) + 1f);
                }
                case Ease.InBack:
                {
                    float s = overshootOrAmplitude;
                    return t * t * ((s + 1f) * t - s);
                }
                case Ease.OutBack:
                {
                    float s = overshootOrAmplitude;
                    float u = t - 1f;
                    return u * u * ((s + 1f) * u + s) + 1f;
                }
                case Ease.InOutBack:
                {
                    float s = overshootOrAmplitude * 1.525f;
                    if (t < 0.5f)
                    {
                        float a = 2f * t;
                        return 0.5f * (a * a * ((s + 1f) * a - s));
                    }
                    float b = 2f * t - 2f;
                    return 0.5f * (b * b * ((s + 1f) * b + s) + 2f);
                }
                case Ease.InElastic:
                    return 1f - Elastic(1f - t, overshootOrAmplitude, period > 0f ? period : 0.3f);
                case Ease.OutElastic:
                    return Elastic(t, overshootOrAmplitude, period > 0f ? period : 0.3f);
                case Ease.InOutElastic:
                {
                    float p = period > 0f ? period : 0.45f;
                    if (t < 0.5f)
                    {
                        return 0.5f * (1f - Elastic(1f - 2f * t, overshootOrAmplitude, p));
                    }
                    return 0.5f * Elastic(2f * t - 1f, overshootOrAmplitude, p) + 0.5f;
                }
                case Ease.InBounce:
                    return 1f - OutBounce(1f - t);
                case Ease.OutBounce:
                    return OutBounce(t);
                case Ease.InOutBounce:
                    if (t < 0.5f)
                    {
                        return 0.5f * (1f - OutBounce(1f - 2f * t));
                    }
                    return 0.5f * OutBounce(2f * t - 1f) + 0.5f;
                case Ease.INTERNAL_Zero:
                    return 1f;
                case Ease.INTERNAL_Custom:
                    // In this stub the custom ease is an AnimationCurve, and a null curve gives
                    // linear, while DOTween calls the custom ease delegate held by the tween,
                    // passing time, duration, overshoot and period.
                    if (curve != null)
                    {
                        return curve.Evaluate(t);
                    }
                    return t;
                default:
                    return -t * (t - 2f);
            }
        }

        /// <summary>
        /// Decaying sine that starts at 0 and settles on 1. Amplitudes below 1 count as 1.
        /// </summary>
        private static float Elastic(float t, float amplitude, float period)
        {
            if (t <= 0f)
            {
                return 0f;
            }
            if (t >= 1f)
            {
                return 1f;
            }
            float a = amplitude < 1f ? 1f : amplitude;
            float s = period / TwoPi * (float)Math.Asin(1f / a);
            return a * (float)Math.Pow(2.0, -10.0 * t) * (float)Math.Sin((t - s) * TwoPi / period) + 1f;
        }

        private static float OutBounce(float t)
        {
            if (t < 1f / 2.75f)
            {
                return 7.5625f * t * t;
            }
            if (t < 2f / 2.75f)
            {
                t -= 1.5f / 2.75f;
                return 7.5625f * t * t + 0.75f;
            }
            if (t < 2.5f / 2.75f)
            {
                t -= 2.25f / 2.75f;
                return 7.5625f * t * t + 0.9375f;
            }
            t -= 2.625f / 2.75f;
            return 7.5625f * t * t + 0.984375f;
        }
    }
}
