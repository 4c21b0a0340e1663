// Stand-in for DOTween's value plugins (DG.Tweening.Core): interpolation, relative maths and snapping per value type.
using System;
using System.Text;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening.Core
{
    internal static class TweenValues
    {
        private static float Snap(float v, bool snapping)
        {
            return snapping ? (float)Math.Round(v) : v;
        }

        public static TweenerCore<float, float, FloatOptions> Float(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration, bool snapping)
        {
            TweenerCore<float, float, FloatOptions> t = new TweenerCore<float, float, FloatOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => Snap(Mathf.LerpUnclamped(s, e, k), snapping),
                (a, b) => a + b,
                (a, b) => a - b,
                (a, b) => Math.Abs(b - a));
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static TweenerCore<int, int, NoOptions> Int(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return new TweenerCore<int, int, NoOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => (int)Math.Round(s + (e - s) * (double)k),
                (a, b) => a + b,
                (a, b) => a - b,
                (a, b) => Math.Abs(b - a));
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> Vector2(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration, bool snapping)
        {
            TweenerCore<Vector2, Vector2, VectorOptions> t = new TweenerCore<Vector2, Vector2, VectorOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => new Vector2(Snap(Mathf.LerpUnclamped(s.x, e.x, k), snapping), Snap(Mathf.LerpUnclamped(s.y, e.y, k), snapping)),
                (a, b) => a + b,
                (a, b) => a - b,
                UnityEngine.Vector2.Distance);
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> Vector3(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, bool snapping)
        {
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => new Vector3(Snap(Mathf.LerpUnclamped(s.x, e.x, k), snapping), Snap(Mathf.LerpUnclamped(s.y, e.y, k), snapping), Snap(Mathf.LerpUnclamped(s.z, e.z, k), snapping)),
                (a, b) => a + b,
                (a, b) => a - b,
                UnityEngine.Vector3.Distance);
            t.plugOptions.snapping = snapping;
            return t;
        }

        public static TweenerCore<Vector4, Vector4, VectorOptions> Vector4(DOGetter<Vector4> getter, DOSetter<Vector4> setter, Vector4 endValue, float duration)
        {
            return new TweenerCore<Vector4, Vector4, VectorOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => new Vector4(Mathf.LerpUnclamped(s.x, e.x, k), Mathf.LerpUnclamped(s.y, e.y, k), Mathf.LerpUnclamped(s.z, e.z, k), Mathf.LerpUnclamped(s.w, e.w, k)),
                (a, b) => a + b,
                (a, b) => a - b,
                null);
        }

        public static TweenerCore<Color, Color, ColorOptions> Color(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return new TweenerCore<Color, Color, ColorOptions>(getter, setter, endValue, duration,
                v => v,
                UnityEngine.Color.LerpUnclamped,
                (a, b) => a + b,
                (a, b) => a - b,
                null);
        }

        /// <summary>
        /// Tweens the alpha only; the colour channels stay whatever the getter reports each step.
        /// </summary>
        public static TweenerCore<Color, Color, ColorOptions> Alpha(DOGetter<Color> getter, DOSetter<Color> setter, float endAlpha, float duration)
        {
            Color end = getter();
            end.a = endAlpha;
            TweenerCore<Color, Color, ColorOptions> t = new TweenerCore<Color, Color, ColorOptions>(getter, setter, end, duration,
                v => v,
                (s, e, k) =>
                {
                    Color c = getter();
                    c.a = Mathf.LerpUnclamped(s.a, e.a, k);
                    return c;
                },
                (a, b) => new Color(a.r, a.g, a.b, a.a + b.a),
                (a, b) => new Color(0f, 0f, 0f, a.a - b.a),
                null);
            t.plugOptions.alphaOnly = true;
            return t;
        }

        public static TweenerCore<Rect, Rect, RectOptions> Rect(DOGetter<Rect> getter, DOSetter<Rect> setter, Rect endValue, float duration)
        {
            return new TweenerCore<Rect, Rect, RectOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) => new Rect(Mathf.LerpUnclamped(s.x, e.x, k), Mathf.LerpUnclamped(s.y, e.y, k), Mathf.LerpUnclamped(s.width, e.width, k), Mathf.LerpUnclamped(s.height, e.height, k)),
                (a, b) => new Rect(a.x + b.x, a.y + b.y, a.width + b.width, a.height + b.height),
                (a, b) => new Rect(a.x - b.x, a.y - b.y, a.width - b.width, a.height - b.height),
                null);
        }

        /// <summary>
        /// Euler rotation. Fast takes the shortest way per axis; the other modes interpolate the raw
        /// angles (the Add modes are relative to the start).
        /// </summary>
        public static TweenerCore<Vector3, Vector3, QuaternionOptions> Rotation(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, RotateMode mode)
        {
            // This stub keeps the rotation as Euler angles in a Vector3 for both the start and the
            // setter, while DOTween's rotation tweens are TweenerCore<Quaternion, Vector3,
            // QuaternionOptions>, so their getter and setter work on quaternions.
            TweenerCore<Vector3, Vector3, QuaternionOptions> t = new TweenerCore<Vector3, Vector3, QuaternionOptions>(getter, setter, endValue, duration,
                v => v,
                (s, e, k) =>
                {
                    if (mode == RotateMode.Fast)
                    {
                        return new Vector3(s.x + DeltaAngle(s.x, e.x) * k, s.y + DeltaAngle(s.y, e.y) * k, s.z + DeltaAngle(s.z, e.z) * k);
                    }
                    return UnityEngine.Vector3.LerpUnclamped(s, e, k);
                },
                (a, b) => a + b,
                (a, b) => a - b,
                null);
            t.plugOptions.rotateMode = mode;
            if (mode == RotateMode.WorldAxisAdd || mode == RotateMode.LocalAxisAdd)
            {
                t.isRelative = true;
            }
            return t;
        }

        /// <summary>
        /// Punch: the value swings around its start along punch, vibrato times, fading to rest.
        /// elasticity (0..1) scales the swings back past the start.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> Punch(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 punch, float duration, int vibrato, float elasticity, bool snapping)
        {
            if (vibrato < 1)
            {
                vibrato = 1;
            }
            float elastic = elasticity < 0f ? 0f : (elasticity > 1f ? 1f : elasticity);
            // This stub computes a sine damped by 1 - k at each step, while DOTween builds a punch
            // as a Vector3[] tween that runs through precomputed waypoints.
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, punch, duration,
                v => v,
                (s, e, k) =>
                {
                    float wave = (float)Math.Sin(k * Math.PI * vibrato);
                    if (wave < 0f)
                    {
                        wave *= elastic;
                    }
                    float f = wave * (1f - k);
                    return new Vector3(Snap(s.x + punch.x * f, snapping), Snap(s.y + punch.y * f, snapping), Snap(s.z + punch.z * f, snapping));
                },
                null,
                null,
                null);
            t.easeType = Ease.Linear;
            return t;
        }

        /// <summary>
        /// Shake: the value jumps between vibrato random offsets within strength (randomness 0..180
        /// bends each offset away from the previous direction), ending back at the start.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, Vector3 strength, int vibrato, float randomness, bool fadeOut, bool snapping, bool flat)
        {
            if (vibrato < 1)
            {
                vibrato = 1;
            }
            System.Random rng = new System.Random(Environment.TickCount ^ vibrato);
            int points = Math.Max(2, (int)Math.Ceiling(vibrato * Math.Max(duration, 0.01f)) + 1);
            Vector3[] offsets = new Vector3[points];
            double angle = rng.NextDouble() * Math.PI * 2.0;
            for (int i = 0; i < points - 1; i++)
            {
                angle += (rng.NextDouble() * 2.0 - 1.0) * (randomness * Math.PI / 180.0) + Math.PI;
                double elevation = flat ? 0.0 : (rng.NextDouble() * 2.0 - 1.0) * Math.PI / 2.0;
                float x = (float)(Math.Cos(angle) * Math.Cos(elevation));
                float y = (float)(Math.Sin(angle) * Math.Cos(elevation));
                float z = (float)Math.Sin(elevation);
                offsets[i] = new Vector3(x * strength.x, y * strength.y, z * strength.z);
            }
            offsets[points - 1] = new Vector3(0f, 0f, 0f);
            // Like the punch, this stub interpolates its own offset table inside one Vector3
            // tween, while DOTween builds a shake as a Vector3[] tween that runs through
            // precomputed waypoints.
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, strength, duration,
                v => v,
                (s, e, k) =>
                {
                    float p = k * (points - 1);
                    int i = (int)Math.Floor(p);
                    if (i >= points - 1)
                    {
                        return s;
                    }
                    float f = p - i;
                    float fade = fadeOut ? 1f - k : 1f;
                    Vector3 a = offsets[i];
                    Vector3 b = offsets[i + 1];
                    return new Vector3(Snap(s.x + Mathf.LerpUnclamped(a.x, b.x, f) * fade, snapping), Snap(s.y + Mathf.LerpUnclamped(a.y, b.y, f) * fade, snapping), Snap(s.z + Mathf.LerpUnclamped(a.z, b.z, f) * fade, snapping));
                },
                null,
                null,
                null);
            t.easeType = Ease.Linear;
            return t;
        }

        /// <summary>
        /// Text: the end text replaces the start text character by character. With rich text, tags
        /// are copied whole and not counted. With scrambling, the not yet reached part of the end
        /// text shows random characters instead of the start text.
        /// </summary>
        public static TweenerCore<string, string, StringOptions> Text(DOGetter<string> getter, DOSetter<string> setter, string endValue, float duration, bool richTextEnabled, ScrambleMode scrambleMode, string scrambleChars)
        {
            System.Random rng = new System.Random();
            string end = endValue ?? string.Empty;
            TweenerCore<string, string, StringOptions> t = new TweenerCore<string, string, StringOptions>(getter, setter, end, duration,
                v => v ?? string.Empty,
                (s, e, k) => TextAt(s, e, k, richTextEnabled, scrambleMode, scrambleChars, rng),
                null,
                null,
                (a, b) => (float)Math.Max(a.Length, b.Length));
            t.plugOptions.richTextEnabled = richTextEnabled;
            t.plugOptions.scrambleMode = scrambleMode;
            t.plugOptions.scrambledChars = scrambleChars;
            return t;
        }

        private static string TextAt(string start, string end, float k, bool rich, ScrambleMode scramble, string chars, System.Random rng)
        {
            if (k >= 1f)
            {
                return end;
            }
            int visibleEnd = VisibleLength(end, rich);
            int reveal = (int)Math.Round(visibleEnd * (double)k);
            StringBuilder sb = new StringBuilder();
            int seen = 0;
            int i = 0;
            while (i < end.Length && seen < reveal)
            {
                if (rich && end[i] == '<')
                {
                    int close = end.IndexOf('>', i);
                    if (close > i)
                    {
                        sb.Append(end, i, close - i + 1);
                        i = close + 1;
                        continue;
                    }
                }
                sb.Append(end[i]);
                seen++;
                i++;
            }
            if (scramble != ScrambleMode.None)
            {
                string set = ScrambleSet(scramble, chars);
                for (int n = reveal; n < visibleEnd; n++)
                {
                    sb.Append(set[rng.Next(set.Length)]);
                }
                return sb.ToString();
            }
            string plainStart = rich ? StripTags(start) : start;
            if (plainStart.Length > reveal)
            {
                sb.Append(plainStart, reveal, plainStart.Length - reveal);
            }
            return sb.ToString();
        }

        private static string ScrambleSet(ScrambleMode mode, string chars)
        {
            switch (mode)
            {
                case ScrambleMode.Uppercase:
                    return "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                case ScrambleMode.Lowercase:
                    return "abcdefghijklmnopqrstuvwxyz";
                case ScrambleMode.Numerals:
                    return "0123456789";
                case ScrambleMode.Custom:
                    if (!string.IsNullOrEmpty(chars))
                    {
                        return chars;
                    }
                    break;
            }
            return "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        }

        private static int VisibleLength(string s, bool rich)
        {
            return rich ? StripTags(s).Length : s.Length;
        }

        private static string StripTags(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == '<')
                {
                    int close = s.IndexOf('>', i);
                    if (close > i)
                    {
                        i = close + 1;
                        continue;
                    }
                }
                sb.Append(s[i]);
                i++;
            }
            return sb.ToString();
        }

        private static float DeltaAngle(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f)
            {
                d -= 360f;
            }
            else if (d < -180f)
            {
                d += 360f;
            }
            return d;
        }
    }
}
