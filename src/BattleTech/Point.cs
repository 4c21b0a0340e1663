/*
 * A map cell by X and Z indices, compared by value. Equals and both operators agree, so points
 * work as dictionary keys.
 */
using System;

namespace BattleTech
{
    /// <summary>
    /// A map cell by its X and Z indices.
    /// </summary>
    [Serializable]
    public struct Point : IEquatable<Point>
    {
        public int X;
        public int Z;

        public Point(int x, int z)
        {
            X = x;
            Z = z;
        }

        public static bool operator ==(Point a, Point b)
        {
            return a.X == b.X && a.Z == b.Z;
        }

        public static bool operator !=(Point a, Point b)
        {
            return !(a == b);
        }

        public bool Equals(Point other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            // Boxed non-Point objects, including null, are never equal.
            return obj is Point && this == (Point)obj;
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (X*397)^Z; e.g. (1, 2) gives 397^2
            // = 399.
            return X * 397 ^ Z;
        }

        public override string ToString()
        {
            return "(" + X + ", " + Z + ")";
        }
    }
}
