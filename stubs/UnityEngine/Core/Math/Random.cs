// Stand-in for the engine's Random (UnityEngine): seedable random numbers from System.Random.
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static int s_Seed = Environment.TickCount;
        /// <summary>
        /// Values come from System.Random, whereas Unity's own generator is a xorshift one, so a
        /// given seed yields other sequences here than in the engine, and code or tests that expect
        /// Unity's exact seeded values will not match.
        /// </summary>
        private static System.Random s_Rng = new System.Random(s_Seed);

        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Rng = new System.Random(seed);
        }

        public static int seed
        {
            get { return s_Seed; }
            set { InitState(value); }
        }

        /// Random float in [0, 1] inclusive.
        public static float value
        {
            get { return (float)(s_Rng.Next(0, 16777217) / 16777216.0); }
        }

        /// Random float in [min, max] inclusive.
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        /// Random int in [min, max) (max exclusive); returns min when max &lt;= min.
        public static int Range(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            return s_Rng.Next(min, max);
        }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = (float)(s_Rng.NextDouble() * Math.PI * 2.0);
                float r = (float)Math.Sqrt(s_Rng.NextDouble());
                return new Vector2((float)Math.Cos(angle) * r, (float)Math.Sin(angle) * r);
            }
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = (float)(s_Rng.NextDouble() * 2.0 - 1.0);
                float angle = (float)(s_Rng.NextDouble() * Math.PI * 2.0);
                float r = (float)Math.Sqrt(1.0 - z * z);
                return new Vector3((float)Math.Cos(angle) * r, (float)Math.Sin(angle) * r, z);
            }
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                return onUnitSphere * (float)Math.Pow(s_Rng.NextDouble(), 1.0 / 3.0);
            }
        }

        public static Quaternion rotation
        {
            get { return rotationUniform; }
        }

        public static Quaternion rotationUniform
        {
            get
            {
                double u1 = s_Rng.NextDouble();
                double u2 = s_Rng.NextDouble() * Math.PI * 2.0;
                double u3 = s_Rng.NextDouble() * Math.PI * 2.0;
                double a = Math.Sqrt(1.0 - u1);
                double b = Math.Sqrt(u1);
                return new Quaternion((float)(a * Math.Sin(u2)), (float)(a * Math.Cos(u2)), (float)(b * Math.Sin(u3)), (float)(b * Math.Cos(u3)));
            }
        }

        public static Color ColorHSV()
        {
            return Color.HSVToRGB(value, value, value, true);
        }
    }
}
