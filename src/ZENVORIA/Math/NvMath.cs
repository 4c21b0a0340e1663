using UnityEngine;

namespace ZENVORIA.Math
{
    public static class NvMath
    {
        /// <summary>
        /// Tolerance of the float comparisons below.
        /// </summary>
        public const float Epsilon = 0.0001f;

        public static bool FloatIsNearZero(float value)
        {
            return System.Math.Abs(value) < Epsilon;
        }

        public static bool FloatsAreEqual(float a, float b)
        {
            return System.Math.Abs(a - b) < Epsilon;
        }

        /// <summary>
        /// The point of the segment from lineStart to lineEnd nearest to point (clamped to the
        /// segment's ends).
        /// </summary>
        public static Vector3 NearestPointStrict(Vector3 lineStart, Vector3 lineEnd, Vector3 point)
        {
            Vector3 line = lineEnd - lineStart;
            float lengthSquared = Vector3.Dot(line, line);
            if (lengthSquared < Epsilon * Epsilon)
            {
                return lineStart;
            }
            float t = Vector3.Dot(point - lineStart, line) / lengthSquared;
            t = Mathf.Clamp01(t);
            return lineStart + line * t;
        }
    }
}
