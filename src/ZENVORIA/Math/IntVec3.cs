/*
 * Holds three int coordinates with component-wise addition and subtraction, and equality that
 * needs all three to match. The == operator, both Equals overloads and GetHashCode read the same
 * three fields, so equal values hash alike and the struct can serve as a dictionary or set key.
 */
using System;

namespace ZENVORIA.Math
{
    /// <summary>
    /// Three int coordinates (a grid cell), equal when all three match.
    /// </summary>
    [Serializable]
    public struct IntVec3 : IEquatable<IntVec3>
    {
        public int x;
        public int y;
        public int z;

        public IntVec3(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static IntVec3 operator +(IntVec3 a, IntVec3 b)
        {
            return new IntVec3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static IntVec3 operator -(IntVec3 a, IntVec3 b)
        {
            return new IntVec3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static bool operator ==(IntVec3 a, IntVec3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(IntVec3 a, IntVec3 b)
        {
            return !(a == b);
        }

        public bool Equals(IntVec3 other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            // Anything that is not an IntVec3, null included, is unequal.
            return obj is IntVec3 && this == (IntVec3)obj;
        }

        public override int GetHashCode()
        {
            // Each coordinate is multiplied by its own large constant before the XOR, so (1, 0, 0)
            // hashes to 73856093 while (0, 1, 0) hashes to 19349663.
            return x * 73856093 ^ y * 19349663 ^ z * 83492791;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }
}
