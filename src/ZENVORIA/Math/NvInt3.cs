/*
 * Stores a position as three ints counting thousandths of a world unit. A Vector3 is scaled by
 * Precision and rounded on the way in, and scaled by PrecisionFactor on the way out. Arithmetic
 * stays in those integer units, equality compares the ints exactly, and the length properties
 * convert back to world units.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Math
{
    /// <summary>
    /// A position in fixed point: world units times Precision, kept as ints so that positions
    /// compare exactly. Converts to and from Vector3.
    /// </summary>
    [Serializable]
    public struct NvInt3 : IEquatable<NvInt3>
    {
        public const int Precision = 1000;
        public const float PrecisionFactor = 0.001f;

        public int x;
        public int y;
        public int z;

        public NvInt3(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public NvInt3(Vector3 position)
        {
            // For example (1.5, -2.25, 0.0004) becomes (1500, -2250, 0): anything under half a
            // thousandth of a unit rounds away.
            x = Mathf.RoundToInt(position.x * Precision);
            y = Mathf.RoundToInt(position.y * Precision);
            z = Mathf.RoundToInt(position.z * Precision);
        }

        public static readonly NvInt3 zero = new NvInt3(0, 0, 0);

        /// <summary>
        /// Length in world units.
        /// </summary>
        public float magnitude
        {
            get
            {
                // Squares are taken in double because ints would overflow: 50000 (50 units)
                // squared is 2.5 billion, past the int maximum. As an example, (3000, 4000, 0)
                // gives 5000, which is 5 units.
                double dx = x, dy = y, dz = z;
                return (float)(System.Math.Sqrt(dx * dx + dy * dy + dz * dz) * PrecisionFactor);
            }
        }

        /// <summary>
        /// Length in world units, as path searches add it to connection costs.
        /// </summary>
        public float costMagnitude
        {
            get { return magnitude; }
        }

        public static NvInt3 operator +(NvInt3 a, NvInt3 b)
        {
            return new NvInt3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static NvInt3 operator -(NvInt3 a, NvInt3 b)
        {
            return new NvInt3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static NvInt3 operator *(NvInt3 a, float f)
        {
            // Each product is rounded with Math.Round, which sends halves to the even integer, so
            // (5, 3, 0) * 0.5 gives (2, 2, 0).
            return new NvInt3((int)System.Math.Round(a.x * (double)f), (int)System.Math.Round(a.y * (double)f), (int)System.Math.Round(a.z * (double)f));
        }

        public static bool operator ==(NvInt3 a, NvInt3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(NvInt3 a, NvInt3 b)
        {
            return !(a == b);
        }

        public static explicit operator NvInt3(Vector3 v)
        {
            return new NvInt3(v);
        }

        public static explicit operator Vector3(NvInt3 v)
        {
            // Going back scales by 0.001, so a Vector3 survives the round trip only to the nearest
            // thousandth.
            return new Vector3(v.x * PrecisionFactor, v.y * PrecisionFactor, v.z * PrecisionFactor);
        }

        public bool Equals(NvInt3 other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is NvInt3 && this == (NvInt3)obj;
        }

        public override int GetHashCode()
        {
            // Uses the same mixing as IntVec3.GetHashCode, so equal positions hash alike.
            return x * 73856093 ^ y * 19349663 ^ z * 83492791;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }
}
