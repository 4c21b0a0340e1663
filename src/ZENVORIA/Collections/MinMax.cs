/*
 * Tracks the smallest and largest int passed in, stored in a Pair as a (min) and b (max).
 */
using ZENVORIA.Collections.Generic;

namespace ZENVORIA.Collections
{
    public class MinMax
    {
        private Pair<int, int> values = new Pair<int, int>(0, 0);

        public MinMax()
        {
            this.Reset();
        }

        /// <summary>
        /// Min starts at int.MaxValue and max at int.MinValue, so the first value sets both; until
        /// then Valid is false.
        /// </summary>
        public void Reset()
        {
            values.a = int.MaxValue;
            values.b = int.MinValue;
        }

        public void AdjustMinMax(int value)
        {
            if(value < values.a)
            {
                values.a = value;
            }
            if(value > values.b)
            {
                values.b = value;
            }
        }

        public void AdjustMinMax(MinMax values)
        {
            // Without this check, an empty source would push int.MaxValue in as a new max and
            // int.MinValue as a new min.
            if(!values.Valid)
            {
                return;
            }
            AdjustMinMax(values.Min);
            AdjustMinMax(values.Max);
        }

        public int Min { get { return values.a; } }
        public int Max { get { return values.b; } }
        public bool Valid { get { return this.Min <= this.Max; } }

        public override string ToString()
        {
            return "< Min: " +Min +" , Max: " +Max +" >";
        }
    }
}
