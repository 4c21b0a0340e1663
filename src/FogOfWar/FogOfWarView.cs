namespace FogOfWar
{
    using BattleTech;
    using ZENVORIA;
    using UnityEngine;

    /// <summary>
    /// Lazy singleton that recomputes every viewer's line of sight on each Update and draws
    /// visibility rays only when SHOW_DEBUG_VIS is set.
    /// </summary>
    public class FogOfWarView : LazySingletonBehavior<FogOfWarView>
    {
        private static bool DRAW_MERGED = true;
        public FogOfWarSystem FowSystem;
        /// <summary>
        /// Off by default, so Draw never runs unless this static flag is changed.
        /// </summary>
        private static bool SHOW_DEBUG_VIS = false;
        private static bool DRAW_LAYERS = false;

        public FogOfWarView()
        {
            // FowSystem is still null at construction, so this call only reaches the debug-draw
            // check.
            this.Update();
        }

        protected override void Awake()
        {
            base.Awake();
            if (base.SingletonInit(false))
            {
            }
        }

        private Color colorForIndex(int i)
        {
            Color[] colorArray = new Color[] { Color.red, Color.green, Color.blue, Color.yellow, Color.cyan, Color.gray, Color.magenta, Color.white };
            // Wraps after eight colors, so viewer 8 reuses red.
            return colorArray[i % colorArray.Length];
        }

        private void Draw()
        {
            if (this.FowSystem != null)
            {
                if (DRAW_MERGED)
                {
                    bool[,] mergedVisibility = this.FowSystem.mergedVisibility;
                    if (mergedVisibility != null)
                    {
                        Vector3 origin = new Vector3();
                        int length = mergedVisibility.GetLength(0);
                        int num2 = mergedVisibility.GetLength(1);
                        for (int i = 0; i < length; i++)
                        {
                            // Turns a cell index into the world x of the cell centre, with the
                            // grid centred on the origin. With length 10 and FogResolution 2, cell
                            // 0 starts at -10 and its centre is -9. With an odd length such as 5,
                            // -5/2 is -2, so the extra cell lands on the positive side.
                            float num4 = ((-length / 2) + i) * this.FowSystem.FogResolution;
                            float num5 = num4 + (this.FowSystem.FogResolution / 2f);
                            origin.x = num5;
                            for (int j = 0; j < num2; j++)
                            {
                                float num8 = ((-num2 / 2) + j) * this.FowSystem.FogResolution;
                                float num9 = num8 + (this.FowSystem.FogResolution / 2f);
                                origin.z = num9;
                                // Terrain.activeTerrain must exist; each marker sits on the
                                // terrain height at the cell centre.
                                origin.y = Terrain.activeTerrain.SampleHeight(origin);
                                // Indexed with mergedVisibility's bounds, so both arrays must have
                                // the same dimensions.
                                FogOfWarState mergedFogOfWar = this.FowSystem.mergedFogOfWar[i, j];
                                Color black = Color.black;
                                switch (mergedFogOfWar)
                                {
                                    case FogOfWarState.Unknown:
                                        black = Color.black;
                                        break;

                                    case FogOfWarState.Surveyed:
                                        black = Color.white;
                                        break;

                                    case FogOfWarState.Observed:
                                        black = Color.green;
                                        break;

                                    case FogOfWarState.Revealed:
                                        black = Color.yellow;
                                        break;

                                    default:
                                        Debug.LogError("illegal fog of war state: " + mergedFogOfWar);
                                        break;
                                }
                                // Only Observed and Revealed cells get rays; Unknown and Surveyed
                                // cells draw nothing.
                                if ((mergedFogOfWar == FogOfWarState.Observed) || (mergedFogOfWar == FogOfWarState.Revealed))
                                {
                                    // Three one-unit rays make a small marker; Debug.DrawRay with
                                    // no duration shows for a single frame, so markers must be
                                    // redrawn each Update.
                                    Debug.DrawRay(origin, Vector3.up, black);
                                    Debug.DrawRay(origin, Vector3.left, black);
                                    Debug.DrawRay(origin, Vector3.forward, black);
                                }
                            }
                        }
                    }
                }
                if (DRAW_LAYERS)
                {
                    for (int k = 0; k < this.FowSystem.ViewerCount; k++)
                    {
                        Color c = this.colorForIndex(k);
                        FogOfWarLayer layer = this.FowSystem.FogOfWarLayerByIndex(k);
                        Vector3 vector2 = new Vector3();
                        int num12 = layer.isVisible.GetLength(0);
                        int num13 = layer.isVisible.GetLength(1);
                        for (int m = 0; m < num12; m++)
                        {
                            float num16 = ((-num12 / 2) + m) * this.FowSystem.FogResolution;
                            float num17 = num16 + (this.FowSystem.FogResolution / 2f);
                            vector2.x = num17;
                            for (int n = 0; n < num13; n++)
                            {
                                float num20 = ((-num13 / 2) + n) * this.FowSystem.FogResolution;
                                float num21 = num20 + (this.FowSystem.FogResolution / 2f);
                                vector2.z = num21;
                                // Each viewer's layer is raised by 4*(k+5) so layers stack without
                                // overlapping: viewer 0 sits 20 units above the terrain, viewer 1
                                // 24 units, and so on.
                                vector2.y = Terrain.activeTerrain.SampleHeight(vector2) + (4f * (k + 5));
                                if (layer.isVisible[m, n])
                                {
                                    Debug.DrawRay(vector2, Vector3.up, c);
                                    Debug.DrawRay(vector2, Vector3.left, c);
                                    Debug.DrawRay(vector2, Vector3.forward, c);
                                }
                            }
                        }
                    }
                }
            }
        }

        public void Update()
        {
            if (this.FowSystem != null)
            {
                // Runs every frame whether or not debug drawing is on.
                this.FowSystem.UpdateAllViewers();
            }
            if (SHOW_DEBUG_VIS)
            {
                this.Draw();
            }
        }
    }
}
