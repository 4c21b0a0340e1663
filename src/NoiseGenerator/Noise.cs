namespace NoiseGenerator
{
    /// <summary>
    /// A tiling 3D noise field of size cells per side with frequency lattice cells per side.
    /// Randomize draws the lattice from UnityEngine.Random, so seeding that gives the same field.
    /// </summary>
    public abstract class Noise
    {
        protected int size;
        protected int frequency;

        public int Size
        {
            get { return size; }
        }

        public int Frequency
        {
            get { return frequency; }
        }

        public abstract void Randomize();

        public abstract float GetNoise(int u, int v, int w);
    }
}
