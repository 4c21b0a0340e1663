// Stand-in for the engine's Terrain, TerrainData and tree types (UnityEngine): a stored height field with real sampling; settings held.
using System;

namespace UnityEngine
{
    public sealed class Terrain : Behaviour
    {
        private static Terrain explicitActive;

        public TerrainData terrainData;
        public float treeDistance = 5000f;
        public float treeBillboardDistance = 50f;
        public float detailObjectDistance = 80f;
        public float basemapDistance = 1000f;
        public bool drawHeightmap = true;
        public bool drawTreesAndFoliage = true;
        public float heightmapPixelError = 5f;
        public bool castShadows = true;
        public Material materialTemplate;

        // The active terrain: the first enabled terrain on an active object.
        public static Terrain activeTerrain
        {
            get
            {
                if (explicitActive != null && explicitActive.isActiveAndEnabled)
                {
                    return explicitActive;
                }
                foreach (Terrain t in Object.FindObjectsOfType<Terrain>())
                {
                    if (t.isActiveAndEnabled)
                    {
                        return t;
                    }
                }
                return null;
            }
        }

        public static Terrain[] activeTerrains
        {
            get { return Object.FindObjectsOfType<Terrain>(); }
        }

        public Vector3 GetPosition()
        {
            return this.transform.position;
        }

        // The height of the surface under a world position, relative to the terrain's own height.
        public float SampleHeight(Vector3 worldPosition)
        {
            if (this.terrainData == null)
            {
                return 0f;
            }
            Vector3 local = worldPosition - this.transform.position;
            Vector3 size = this.terrainData.size;
            float u = size.x > 0f ? Math.Clamp(local.x / size.x, 0f, 1f) : 0f;
            float v = size.z > 0f ? Math.Clamp(local.z / size.z, 0f, 1f) : 0f;
            return this.terrainData.GetInterpolatedHeight(u, v);
        }

        /// <summary>
        /// Flush has an empty body here, while Unity's pushes changed terrain settings through to
        /// the renderer.
        /// </summary>
        public void Flush()
        {
        }

        public static Terrain CreateTerrainGameObject(TerrainData assignTerrain)
        {
            GameObject go = new GameObject("Terrain");
            Terrain terrain = go.AddComponent<Terrain>();
            terrain.terrainData = assignTerrain;
            TerrainCollider collider = go.AddComponent<TerrainCollider>();
            collider.terrainData = assignTerrain;
            explicitActive = terrain;
            return terrain;
        }
    }

    public sealed class TerrainData : Object
    {
        private float[,] heights = new float[33, 33];
        private Vector3 terrainSize = new Vector3(1000f, 600f, 1000f);

        public TreeInstance[] treeInstances = new TreeInstance[0];
        public TreePrototype[] treePrototypes = new TreePrototype[0];
        public DetailPrototype[] detailPrototypes = new DetailPrototype[0];

        internal override Object CloneObject()
        {
            TerrainData clone = (TerrainData)base.CloneObject();
            clone.heights = (float[,])this.heights.Clone();
            clone.treeInstances = (TreeInstance[])this.treeInstances.Clone();
            clone.treePrototypes = (TreePrototype[])this.treePrototypes.Clone();
            clone.detailPrototypes = (DetailPrototype[])this.detailPrototypes.Clone();
            return clone;
        }

        public int treeInstanceCount
        {
            get { return this.treeInstances.Length; }
        }

        // Heightmap samples per side; setting it clears the heights.
        public int heightmapResolution
        {
            get { return this.heights.GetLength(0); }
            // The setter takes any value of at least 2 as the side length, while Unity's snaps the
            // resolution to a power of two plus one within its own limits.
            set
            {
                int r = Math.Max(2, value);
                this.heights = new float[r, r];
            }
        }

        public int heightmapWidth
        {
            get { return this.heights.GetLength(1); }
        }

        public int heightmapHeight
        {
            get { return this.heights.GetLength(0); }
        }

        public Vector3 size
        {
            get { return this.terrainSize; }
            set { this.terrainSize = value; }
        }

        public Vector3 heightmapScale
        {
            get
            {
                return new Vector3(this.terrainSize.x / (this.heightmapWidth - 1), this.terrainSize.y, this.terrainSize.z / (this.heightmapHeight - 1));
            }
        }

        // Normalised (0..1) heights, indexed [y, x] as in the engine.
        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            if (xBase < 0 || yBase < 0 || width < 0 || height < 0 || xBase + width > this.heightmapWidth || yBase + height > this.heightmapHeight)
            {
                throw new ArgumentException("Trying to access out-of-bounds terrain height information.");
            }
            float[,] result = new float[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    result[y, x] = this.heights[yBase + y, xBase + x];
                }
            }
            return result;
        }

        public void SetHeights(int xBase, int yBase, float[,] values)
        {
            int h = values.GetLength(0);
            int w = values.GetLength(1);
            if (xBase < 0 || yBase < 0 || xBase + w > this.heightmapWidth || yBase + h > this.heightmapHeight)
            {
                throw new ArgumentException("X or Y base out of bounds. Setting up to " + (xBase + w) + "x" + (yBase + h) + " while map size is " + this.heightmapWidth + "x" + this.heightmapHeight);
            }
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    this.heights[yBase + y, xBase + x] = Math.Clamp(values[y, x], 0f, 1f);
                }
            }
        }

        public float GetHeight(int x, int y)
        {
            x = Math.Clamp(x, 0, this.heightmapWidth - 1);
            y = Math.Clamp(y, 0, this.heightmapHeight - 1);
            return this.heights[y, x] * this.terrainSize.y;
        }

        // World-unit height at normalised coordinates, bilinear between samples.
        public float GetInterpolatedHeight(float x, float y)
        {
            float fx = Math.Clamp(x, 0f, 1f) * (this.heightmapWidth - 1);
            float fy = Math.Clamp(y, 0f, 1f) * (this.heightmapHeight - 1);
            int x0 = Math.Min((int)fx, this.heightmapWidth - 2);
            int y0 = Math.Min((int)fy, this.heightmapHeight - 2);
            float tx = fx - x0;
            float ty = fy - y0;
            float h00 = this.heights[y0, x0];
            float h10 = this.heights[y0, x0 + 1];
            float h01 = this.heights[y0 + 1, x0];
            float h11 = this.heights[y0 + 1, x0 + 1];
            float h = (h00 * (1f - tx) + h10 * tx) * (1f - ty) + (h01 * (1f - tx) + h11 * tx) * ty;
            return h * this.terrainSize.y;
        }

        public Vector3 GetInterpolatedNormal(float x, float y)
        {
            float dx = 1f / Math.Max(1, this.heightmapWidth - 1);
            float dy = 1f / Math.Max(1, this.heightmapHeight - 1);
            float hl = this.GetInterpolatedHeight(x - dx, y);
            float hr = this.GetInterpolatedHeight(x + dx, y);
            float hd = this.GetInterpolatedHeight(x, y - dy);
            float hu = this.GetInterpolatedHeight(x, y + dy);
            Vector3 n = new Vector3((hl - hr) / (2f * dx * this.terrainSize.x), 1f, (hd - hu) / (2f * dy * this.terrainSize.z));
            return n.normalized;
        }

        public float GetSteepness(float x, float y)
        {
            return Vector3.Angle(this.GetInterpolatedNormal(x, y), Vector3.up);
        }
    }

    public struct TreeInstance
    {
        // Normalised position within the terrain.
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public float rotation;
        public Color32 color;
        public Color32 lightmapColor;
        public int prototypeIndex;
    }

    public sealed class TreePrototype
    {
        public GameObject prefab;
        public float bendFactor;
    }

    public sealed class DetailPrototype
    {
        public GameObject prototype;
        public Texture2D prototypeTexture;
        public float minWidth = 1f;
        public float maxWidth = 2f;
        public float minHeight = 1f;
        public float maxHeight = 2f;
        public bool usePrototypeMesh;
    }
}
