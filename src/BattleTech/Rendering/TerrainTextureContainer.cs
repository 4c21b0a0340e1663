/*
 * Unity component that holds four terrain textures and renders the active terrain from above with
 * a hidden orthographic camera. SetupCamera must run before RenderTerrainCamera, which uses the
 * camera it creates. Each render briefly overrides three terrain draw settings and then puts them
 * back.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    public class TerrainTextureContainer : MonoBehaviour
    {
        public Texture2D albedoTexture;
        public Texture2D normalTexture;
        public Texture2D splat0Texture;
        public Texture2D splat1Texture;

        Terrain _activeTerrain;
        /// <summary>
        /// Caches Terrain.activeTerrain on first read, and queries it again while the cached value
        /// is null or destroyed.
        /// </summary>
        Terrain activeTerrain
        {
            get
            {
                if (_activeTerrain == null)
                {
                    _activeTerrain = Terrain.activeTerrain;
                }
                return _activeTerrain;
            }
        }

        Shader _albedoNormalShader;
        /// <summary>
        /// Caches the Shader.Find result, and repeats the lookup while the shader has not been
        /// found.
        /// </summary>
        Shader albedoNormalShader
        {
            get
            {
                if (_albedoNormalShader == null)
                {
                    _albedoNormalShader = Shader.Find("Hidden/BT-Terrain-PrePass3");
                }
                return _albedoNormalShader;
            }
        }

        GameObject terrainCameraGO;
        Camera terrainCamera;
        public int size = 4096;

        /// <summary>
        /// The camera is disabled, so it draws only when Render is called. It sits at height 2048
        /// looking down at the origin, and orthographicSize 1024 (half the view height) covers 2048
        /// world units. A far plane of 4096 reaches 2048 units below the origin.
        /// </summary>
        void SetupCamera()
        {
            this.terrainCameraGO = new GameObject();
            this.terrainCameraGO.name = "Terrain Camera";
            this.terrainCamera = this.terrainCameraGO.AddComponent<Camera>();
            this.terrainCameraGO.transform.position = new Vector3(0, 2048, 0);
            this.terrainCameraGO.transform.LookAt(Vector3.zero);
            this.terrainCamera.enabled = false;
            this.terrainCamera.orthographic = true;
            this.terrainCamera.renderingPath = RenderingPath.Forward;
            this.terrainCamera.allowHDR = true;
            this.terrainCamera.clearFlags = CameraClearFlags.SolidColor;
            this.terrainCamera.backgroundColor = Color.black;
            this.terrainCamera.nearClipPlane = 1;
            this.terrainCamera.farClipPlane = 4096;
            this.terrainCamera.cullingMask = 1 << LayerMask.NameToLayer("Terrain");
            this.terrainCamera.useOcclusionCulling = false;
            this.terrainCamera.orthographicSize = 1024;
        }

        /// <summary>
        /// Sets tree distance to 0 so no trees are drawn, sets pixel error to 0 for full heightmap
        /// detail, and forces the heightmap on. It renders once, clears the target texture, then
        /// restores the saved values.
        /// </summary>
        void RenderTerrainCamera()
        {
            float treeDistance = this.activeTerrain.treeDistance;
            this.activeTerrain.treeDistance = 0;
            float heightmapPixelError = this.activeTerrain.heightmapPixelError;
            this.activeTerrain.heightmapPixelError = 0;
            bool drawHeightmap = this.activeTerrain.drawHeightmap;
            this.activeTerrain.drawHeightmap = true;
            this.terrainCamera.Render();
            this.terrainCamera.targetTexture = null;
            this.activeTerrain.treeDistance = treeDistance;
            this.activeTerrain.heightmapPixelError = heightmapPixelError;
            this.activeTerrain.drawHeightmap = drawHeightmap;
        }

        public void BakeAlbedoNormal()
        {
        }

        public void BakeSplatTextures()
        {
        }
    }
}
