using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Holds the map's terrain grid (mapMetaData) in a map scene, and the grid constants: the cell
    /// size in metres and the eight step directions, numbered as PathNode angles (0 = north, +z,
    /// then clockwise in 45 degree steps).
    /// </summary>
    public class MapMetaDataExporter : MonoBehaviour
    {
        public const int cellSize = 4;

        public const int NORTH = 0;
        public const int NORTHEAST = 1;
        public const int EAST = 2;
        public const int SOUTHEAST = 3;
        public const int SOUTH = 4;
        public const int SOUTHWEST = 5;
        public const int WEST = 6;
        public const int NORTHWEST = 7;

        public MapMetaData mapMetaData;

        /// <summary>
        /// Averages the terrain over one cell centred on (x, z), given in metres from the terrain's
        /// origin corner: samplesPerSide x samplesPerSide points spread evenly over the cell. Height
        /// is in world units, steepness in degrees; the mask flags are those of every sample
        /// combined (none without a splat map, whose data must be loaded).
        /// </summary>
        public static TerrainValues CalculateAverageTerrainValues(Terrain terrain, float x, float z, int samplesPerSide, SplatMapInfo splatMapInfo)
        {
            TerrainValues values = new TerrainValues();
            if (terrain == null || terrain.terrainData == null)
            {
                return values;
            }
            int samples = Mathf.Max(1, samplesPerSide);
            TerrainData data = terrain.terrainData;
            Vector3 origin = terrain.transform.position;
            Vector3 size = data.size;
            float heightSum = 0f;
            float steepnessSum = 0f;
            TerrainMaskFlags flags = TerrainMaskFlags.None;
            for (int j = 0; j < samples; j++)
            {
                float sz = z + (((j + 0.5f) / samples) - 0.5f) * cellSize;
                for (int i = 0; i < samples; i++)
                {
                    float sx = x + (((i + 0.5f) / samples) - 0.5f) * cellSize;
                    float u = size.x > 0f ? sx / size.x : 0f;
                    float v = size.z > 0f ? sz / size.z : 0f;
                    heightSum += data.GetInterpolatedHeight(u, v) + origin.y;
                    steepnessSum += data.GetSteepness(u, v);
                    if (splatMapInfo != null)
                    {
                        flags |= splatMapInfo.GetTerrainDataAtCoords(new Vector3(origin.x + sx, 0f, origin.z + sz));
                    }
                }
            }
            int count = samples * samples;
            values.averageHeight = heightSum / count;
            values.averageSteepness = steepnessSum / count;
            values.terrainMaskFlags = flags;
            return values;
        }
    }
}
