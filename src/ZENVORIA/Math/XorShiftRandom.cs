using System;

namespace ZENVORIA.Math
{
    /// <summary>
    /// A small, fast pseudo-random generator (xorshift128). The same seed always gives the same
    /// sequence, on every platform.
    /// </summary>
    public class XorShiftRandom
    {
        private uint x;
        private uint y;
        private uint z;
        private uint w;

        public XorShiftRandom() : this(Environment.TickCount)
        {
        }

        public XorShiftRandom(int seed)
        {
            // The state is spread from the seed with splitmix steps, so no state word is zero.
            ulong s = (ulong)(uint)seed;
            x = SplitMix(ref s);
            y = SplitMix(ref s);
            z = SplitMix(ref s);
            w = SplitMix(ref s);
            if ((x | y | z | w) == 0)
            {
                w = 1;
            }
        }

        private static uint SplitMix(ref ulong state)
        {
            state += 0x9E3779B97F4A7C15UL;
            ulong r = state;
            r = (r ^ (r >> 30)) * 0xBF58476D1CE4E5B9UL;
            r = (r ^ (r >> 27)) * 0x94D049BB133111EBUL;
            return (uint)((r ^ (r >> 31)) >> 32);
        }

        public uint NextUInt()
        {
            uint t = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            w = w ^ (w >> 19) ^ t ^ (t >> 8);
            return w;
        }

        /// <summary>
        /// An int from min (inclusive) to max (exclusive); min when max is not above min.
        /// </summary>
        public int Next(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            ulong range = (ulong)((long)max - min);
            return (int)(min + (long)(NextUInt() % range));
        }

        /// <summary>
        /// A float from 0 (inclusive) to 1 (exclusive).
        /// </summary>
        public float NextFloat()
        {
            return (NextUInt() >> 8) * (1.0f / 16777216.0f);
        }
    }
}
