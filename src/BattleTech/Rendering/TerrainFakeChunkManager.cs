/*
 * Collects fake terrain chunks until exactly 64 have registered. It then builds a three-level LOD
 * set for each chunk from its renderer names, makes the renderers shadow-only, turns off shadow
 * casting on the active terrain, and bakes terrain normals and heights into a global texture. Each
 * frame, Update forces every configured LOD group to a level chosen by distance from the main
 * camera.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using UnityEngine.Rendering;

namespace BattleTech.Rendering {

    public class TerrainFakeChunkManager : MonoBehaviour {

        /// <summary>
        /// Configuration runs only when the count equals this value, so a 65th chunk is stored but
        /// never configured.
        /// </summary>
        static readonly int maxCount = 64;
        private Texture2D terrainHeight;

        private List<GameObject> chunkObjects =
            new List<GameObject>(maxCount);

        private List<LODGroup> chunkLods =
            new List<LODGroup>(maxCount);

        private Camera _mainCamera;

        /// <summary>
        /// Cached Camera.main, queried again whenever the cache is null or destroyed.
        /// </summary>
        private Camera mainCamera {
            get
            {
                if (_mainCamera == null) {
                    _mainCamera = Camera.main;
                }
                return _mainCamera;
            }
        }

        /// <summary>
        /// Fills a 1024x1024 half-float linear texture with the interpolated normal in RGB and the
        /// height in alpha. It then applies it with mipmaps, publishes it as the global shader
        /// texture _TerrainTest, and logs the elapsed milliseconds.
        /// </summary>
        private void TerrainHeightToTexture() {
            
            Stopwatch sw = new Stopwatch();sw.Start();
            var terrainData = Terrain.activeTerrain.terrainData;

            terrainHeight = new Texture2D(1024, 1024, TextureFormat.RGBAHalf, true, true);
            terrainHeight.wrapMode = TextureWrapMode.Clamp;

            Color[] pixels =
                new Color[1024 * 1024];

            for (int y = 0; y < 1024; y++) {
                for (int x = 0; x < 1024; x++) {
                    // Clamping to 1..1023 makes row and column 0 repeat the samples of index 1; x
                    // = 512 samples at 512/1023 ≈ 0.5005.
                    int sampleX = System.Math.Max(1, System.Math.Min(1023, x));
                    int sampleY = System.Math.Max(1, System.Math.Min(1023, y));
                    float height = terrainData.GetInterpolatedHeight(sampleX / 1023f, sampleY / 1023f);
                    var normal = terrainData.GetInterpolatedNormal(sampleX / 1023f, sampleY / 1023f);
                    pixels[x + 1024 * y] = new Color(normal.x, normal.y, normal.z, height);
                }
            }

            terrainHeight.SetPixels(pixels);
            terrainHeight.Apply(true);
            Shader.SetGlobalTexture("_TerrainTest", terrainHeight);
            sw.Stop();
            UnityEngine.Debug.Log("it took " + sw.ElapsedMilliseconds + " to generate the terrain texture");
        }


        /// <summary>
        /// Renderers whose names contain 64, 32 or 16 fill LOD slots 0, 1 and 2, checked in that
        /// order. A name matching none lands in slot 0, and a later renderer for the same slot
        /// replaces the earlier one.
        /// </summary>
        public void Add(GameObject go) {

            chunkObjects.Add(go);
            if (chunkObjects.Count == maxCount) {

                foreach (GameObject obj in chunkObjects) {

                    LODGroup g = obj.GetComponentInChildren<LODGroup>();
                    chunkLods.Add(g);
                    Renderer[] renderers = obj.GetComponentsInChildren<Renderer>();
                    LOD[] lods = new LOD[3];

                    foreach (Renderer r in renderers) {
                        // Chunks now only cast shadows, while the terrain stops casting its own
                        // below.
                        r.shadowCastingMode = ShadowCastingMode.ShadowsOnly;
                        int index = 0;
                        if (r.gameObject.name.ToLower().Contains("64")) {
                            index = 0;
                        } else if (r.gameObject.name.ToLower().Contains("32")) {
                            index = 1;
                        } else if (r.gameObject.name.ToLower().Contains("16")) {
                            index = 2;
                        }

                        lods[index] = new LOD();
                        lods[index].renderers = new Renderer[] { r };
                    }

                    // Level 0 is used while the group covers more than 25% of screen height, level
                    // 1 down to 5%, then level 2 with no culling threshold.
                    lods[0].screenRelativeTransitionHeight = .25f;
                    lods[1].screenRelativeTransitionHeight = .05f;
                    lods[2].screenRelativeTransitionHeight = 0.0f;

                    g.SetLODs(lods);
                }
                Terrain.activeTerrain.castShadows = false;
                TerrainHeightToTexture();
            }

        }

        /// <summary>
        /// Camera height is ignored but chunk height is not. Example: a chunk 600 units away gets
        /// ForceLOD(1). chunkLods stays empty until the 64th Add, so nothing is forced before that.
        /// </summary>
        private void Update() {

            Vector3 cameraPosition = mainCamera.transform.position;
            cameraPosition.y = 0;

            foreach (var g in chunkLods) {

                float distance =
                    Vector3.Distance(cameraPosition, g.transform.position);

                if (distance < 500.0f) {
                    g.ForceLOD(0);
                } else if (distance < 750.0f) {
                    g.ForceLOD(1);
                } else {
                    g.ForceLOD(2);
                }

            }
        }

    }
}
