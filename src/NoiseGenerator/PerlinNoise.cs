/*
 * Generates 3D gradient noise over an integer sample grid of size points per side. Randomize gives
 * each of the frequency³ lattice points one of twelve gradient directions. GetNoise finds the
 * lattice cell around a sample and dots each corner's gradient with the offset from that corner.
 * It then blends the eight results with a smoothed trilinear interpolation. Lattice coordinates
 * wrap modulo frequency, so the pattern repeats. The constructor sets size and frequency before
 * calling Randomize, which sizes its table from frequency.
 */
using UnityEngine;

namespace NoiseGenerator
{
    public class PerlinNoise : Noise
    {
        /// <summary>
        /// Twelve vectors pointing to the midpoints of a cube's edges. Indices 0 to 11 match the
        /// Random.Range(0, 12) bounds in Randomize.
        /// </summary>
        private static readonly Vector3[] gradients = {
        new Vector3(1, 1, 0),    new Vector3(-1, 1, 0),
        new Vector3(1, -1, 0),   new Vector3(-1, -1, 0),
        new Vector3(1, 0, 1),    new Vector3(-1, 0, 1),
        new Vector3(1, 0, -1),   new Vector3(-1, 0, -1),
        new Vector3(0, 1, 1),    new Vector3(0, -1, 1),
        new Vector3(0, 1, -1),   new Vector3(0, -1, -1)
    };

        private int[,,] randomIndicies;

        public PerlinNoise(int noiseSize, int noiseFrequency)
        {
            size = noiseSize;
            frequency = noiseFrequency;
            Randomize();
        }

        /// <summary>
        /// Applies the quintic fade 6t^5-15t^4+10t^3 before lerping, which flattens the curve at
        /// t=0 and t=1 so cell borders blend smoothly. t=0.5 still maps to 0.5.
        /// </summary>
        float Interpolate(float low, float high, float t)
        {
            t = 6.0f * Mathf.Pow(t, 5) - 15.0f * Mathf.Pow(t, 4) + 10.0f * Mathf.Pow(t, 3);
            return Mathf.Lerp(low, high, t);
        }

        public override void Randomize()
        {
            int s = frequency;
            randomIndicies = new int[s, s, s];
            for (int x = 0; x < s; x++)
            {
                for (int y = 0; y < s; y++)
                {
                    for (int z = 0; z < s; z++)
                    {
                        randomIndicies[x, y, z] = Random.Range(0, 12);
                    }
                }
            }
        }

        public override float GetNoise(int u, int v, int w)
        {
            // Sample points per lattice cell. For example, size 64 and frequency 4 give spacing
            // 16, so u=40 lands in cell 2 with preU 0.5. Size must be at least frequency,
            // otherwise spacing is 0 and the divisions below fail.
            int spacing = size / frequency;
            int x0 = u / spacing;
            int x1 = x0 + 1;
            int y0 = v / spacing;
            int y1 = y0 + 1;
            int z0 = w / spacing;
            int z1 = z0 + 1;
            Vector3[] cubeIndicies = new Vector3[] { new Vector3(x0, y0, z0), new Vector3(x1, y0, z0), new Vector3(x0, y1, z0), new Vector3(x1, y1, z0), new Vector3(x0, y0, z1), new Vector3(x1, y0, z1), new Vector3(x0, y1, z1), new Vector3(x1, y1, z1) };
            Vector3 cornerSample = new Vector3(u / (float)spacing, v / (float)spacing, w / (float)spacing);
            Vector3[] diffs = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                diffs[i] = cornerSample - cubeIndicies[i];
            }
            Vector3[] gradientVectors = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                // Upper corners at index frequency wrap back to 0 and reuse the first lattice
                // plane. When size divides evenly by frequency, this makes the noise tile every
                // size samples.
                int index = randomIndicies[((int)cubeIndicies[i].x) % frequency, ((int)cubeIndicies[i].y) % frequency, ((int)cubeIndicies[i].z) % frequency];
                gradientVectors[i] = gradients[index];
            }
            float[] dotProducts = new float[8];
            for (int i = 0; i < 8; i++)
            {
                dotProducts[i] = Vector3.Dot(gradientVectors[i], diffs[i]);
            }

            float preU = cornerSample.x - x0;
            float preV = cornerSample.y - y0;
            float preW = cornerSample.z - z0;

            // In cubeIndicies x varies fastest, then y, then z. The pairs (0,1), (2,3), (4,5) and
            // (6,7) are therefore blended along x first, then the results along y, and finally
            // along z.
            float ix00 = Interpolate(dotProducts[0], dotProducts[1], preU);
            float ix10 = Interpolate(dotProducts[2], dotProducts[3], preU);
            float ipltU0 = Interpolate(ix00, ix10, preV);

            float ix01 = Interpolate(dotProducts[4], dotProducts[5], preU);
            float ix11 = Interpolate(dotProducts[6], dotProducts[7], preU);
            float ipltU1 = Interpolate(ix01, ix11, preV);

            float ipltW0 = Interpolate(ipltU0, ipltU1, preW);

            return ipltW0;
        }
    }
}
