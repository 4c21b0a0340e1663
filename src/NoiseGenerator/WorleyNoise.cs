/*
 * Generates 3D cellular noise. Randomize places one random feature point inside each of the
 * frequency³ grid cells. GetNoise returns the distance from a sample to the nearest feature point
 * among its own cell and the 26 surrounding cells. Distances use the chosen metric and are divided
 * by a constant for that metric. Neighbour cell indices wrap modulo frequency, so the pattern
 * repeats across edges. The two-argument constructor defaults to Euclidean distance.
 */
using UnityEngine;

namespace NoiseGenerator
{
    public class WorleyNoise : Noise
    {
        public enum DistanceMethod { euclidean, manhattan, chebyshev };
        public DistanceMethod distanceMethod;

        /// <summary>
        /// One feature point per cell, stored as an offset in the 0 to 1 range within that cell.
        /// </summary>
        private Vector3[,,] randomPositions;

        public WorleyNoise(int noiseSize, int noiseFrequency, DistanceMethod method)
        {
            size = noiseSize;
            frequency = noiseFrequency;
            distanceMethod = method;
            Randomize();
        }

        public WorleyNoise(int noiseSize, int noiseFrequency) {
            size = noiseSize;
            frequency = noiseFrequency;
            distanceMethod = DistanceMethod.euclidean;
            Randomize();
        }

        float EuclideanDistance(Vector3 p0, Vector3 p1)
        {
            return Vector3.Distance(p0, p1);
        }

        float ManhattanDistance(Vector3 p0, Vector3 p1)
        {
            return Mathf.Abs(p0.x - p1.x) + Mathf.Abs(p0.y - p1.y) + Mathf.Abs(p0.z - p1.z);
        }

        float ChebyshevDistance(Vector3 p0, Vector3 p1)
        {
            return Mathf.Max(new float[] { Mathf.Abs(p0.x - p1.x), Mathf.Abs(p0.y - p1.y), Mathf.Abs(p0.z - p1.z) });
        }

        public override void Randomize()
        {
            randomPositions = new Vector3[frequency, frequency, frequency];
            for (int u = 0; u < frequency; u++)
            {
                for (int v = 0; v < frequency; v++)
                {
                    for (int w = 0; w < frequency; w++)
                    {
                        randomPositions[u, v, w] = new Vector3(Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f));
                    }
                }
            }
        }

        public override float GetNoise(int u, int v, int w)
        {
            // For example, size 64 and frequency 8 give spacing 8, so u=20 falls in cell 2 with a
            // local x of 2.5 - 2 = 0.5.
            int spacing = size / frequency;
            int gridU = u / spacing;
            int gridV = v / spacing;
            int gridW = w / spacing;
            Vector3 pointPos = new Vector3((float)u / (float)spacing, (float)v / (float)spacing, (float)w / (float)spacing);
            pointPos.x -= gridU;
            pointPos.y -= gridV;
            pointPos.z -= gridW;
            // Scaling constants: Chebyshev gives 0.5, Manhattan 1.5 * 1.1 = 1.65, and Euclidean
            // sqrt(3) / 1.666, about 1.04.
            float maxDistCalc;
            switch (distanceMethod)
            {
                case DistanceMethod.chebyshev:
                    maxDistCalc = ChebyshevDistance(new Vector3(1, 1, 1), new Vector3(0.5f, 0.5f, 0.5f));
                    break;
                case DistanceMethod.manhattan:
                    maxDistCalc = ManhattanDistance(new Vector3(1, 1, 1), new Vector3(0.5f, 0.5f, 0.5f)) * 1.1f;
                    break;
                case DistanceMethod.euclidean:
                default:
                    maxDistCalc = EuclideanDistance(new Vector3(1, 1, 1), new Vector3(0, 0, 0)) / 1.666f;
                    break;
            }
            // Larger than any scaled distance these cells can produce, so the first tested point
            // always replaces it.
            float minDist = 9999.0f;
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        // Adding frequency before the modulo turns index -1 into frequency-1
                        // instead of a negative index. With frequency 8, gridU 0 and x -1, this
                        // gives 7, the cell on the far edge.
                        int randomU = (gridU + x + frequency) % frequency;
                        int randomV = (gridV + y + frequency) % frequency;
                        int randomW = (gridW + z + frequency) % frequency;
                        // Shifting the stored offset by (x, y, z) places the neighbour's feature
                        // point in that neighbour's position relative to the sample's cell.
                        Vector3 pointToTest = randomPositions[randomU, randomV, randomW] + new Vector3(x, y, z);
                        float selectDistance;
                        switch (distanceMethod)
                        {
                            case DistanceMethod.chebyshev:
                                selectDistance = ChebyshevDistance(pointPos, pointToTest) / maxDistCalc;
                                break;
                            case DistanceMethod.manhattan:
                                selectDistance = ManhattanDistance(pointPos, pointToTest) / maxDistCalc;
                                break;
                            case DistanceMethod.euclidean:
                            default:
                                selectDistance = EuclideanDistance(pointPos, pointToTest) / maxDistCalc;
                                break;
                        }
                        // Keeps the smallest scaled distance over all 27 cells, which becomes the
                        // returned noise value.
                        minDist = Mathf.Min(selectDistance, minDist);
                    }
                }
            }
            return minDist;
        }
    }
}
