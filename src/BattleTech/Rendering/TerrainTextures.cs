using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The level's terrain texturing: knows the lowest and highest terrain point (from the
    /// terrain's height map) and hands the height range and the mood's fog and ambient to the
    /// terrain shaders whenever the mood changes.
    /// </summary>
    public class TerrainTextures : MonoBehaviour
    {
        private static TerrainTextures instance;

        public static bool hasInstance
        {
            get { return instance != null; }
        }

        public Terrain terrain;

        public float lowPoint;

        public float highPoint;

        private void Awake()
        {
            instance = this;
        }

        private void OnDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        /// <summary>
        /// Reads the height range of the terrain (the active one when none is set).
        /// </summary>
        public void Init()
        {
            if (this.terrain == null)
            {
                this.terrain = base.GetComponent<Terrain>();
            }
            if (this.terrain == null)
            {
                this.terrain = Terrain.activeTerrain;
            }
            if (this.terrain == null || this.terrain.terrainData == null)
            {
                return;
            }
            TerrainData data = this.terrain.terrainData;
            int width = data.heightmapWidth;
            int height = data.heightmapHeight;
            float[,] heights = data.GetHeights(0, 0, width, height);
            float low = float.MaxValue;
            float high = float.MinValue;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    low = Mathf.Min(low, heights[y, x]);
                    high = Mathf.Max(high, heights[y, x]);
                }
            }
            if (low > high)
            {
                low = high = 0f;
            }
            float baseY = this.terrain.GetPosition().y;
            this.lowPoint = baseY + low * data.size.y;
            this.highPoint = baseY + high * data.size.y;
            this.MoodUpdated();
        }

        public void MoodUpdated()
        {
            Shader.SetGlobalVector("_BT_TerrainHeightRange", new Vector4(this.lowPoint, this.highPoint, this.highPoint - this.lowPoint, 0f));
            Shader.SetGlobalColor("_BT_TerrainFogColor", RenderSettings.fogColor);
            Shader.SetGlobalColor("_BT_TerrainAmbient", RenderSettings.ambientLight);
        }
    }
}
