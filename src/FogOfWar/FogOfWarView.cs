/*
 * Drives a fog-of-war system every frame and can draw its grids as debug rays in the scene. Update
 * asks the assigned FowSystem to update all viewers, then calls Draw only while the static debug
 * switch is on. Draw renders the merged fog grid, each viewer's own visibility grid stacked above
 * the terrain, or both, with cells centred on the world origin, spaced by the system's fog
 * resolution and placed at the sampled terrain height. Nothing is updated or drawn while FowSystem
 * is unassigned.
 */
namespace FogOfWar
{
    using BattleTech;
    using ZENVORIA;
    using UnityEngine;

    public class FogOfWarView : LazySingletonBehavior<FogOfWarView>
    {
        /// <summary>
        /// These static switches are fixed defaults: merged drawing is on, per-layer drawing is
        /// off, and SHOW_DEBUG_VIS is off, so Draw never runs unless that switch is changed.
        /// </summary>
        private static bool DRAW_MERGED = true;
        public FogOfWarSystem FowSystem;
        private static bool SHOW_DEBUG_VIS = false;
        private static bool DRAW_LAYERS = false;

        public FogOfWarView()
        {
            // At construction FowSystem is still null, so this call skips the system update, and
            // any Draw it reaches stops at the null check.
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
            // Eight colours, wrapped by modulo, so viewer 9 gets index 9 % 8 = 1, green.
            Color[] colorArray = new Color[] { Color.red, Color.green, Color.blue, Color.yellow, Color.cyan, Color.gray, Color.magenta, Color.white };
            return colorArray[i % colorArray.Length];
        }

        private void Draw()
        {
            if (this.FowSystem != null)
            {
                if (DRAW_MERGED)
                {
                    // Only the dimensions of this array are used; the states come from
                    // mergedFogOfWar, which must be at least as large.
                    bool[,] mergedVisibility = this.FowSystem.mergedVisibility;
                    if (mergedVisibility != null)
                    {
                        Vector3 origin = new Vector3();
                        int length = mergedVisibility.GetLength(0);
                        int width = mergedVisibility.GetLength(1);
                        for (int i = 0; i < length; i++)
                        {
                            // Cells are laid out around the world origin. For length 10 and
                            // resolution 2, cell 0 starts at -10 with its centre at -9, and cell 9
                            // starts at 8 with its centre at 9. For odd counts the integer
                            // division truncates toward zero, so with length 5 the starts run -2
                            // to 2 and the grid sits half a cell toward positive.
                            float cellStartX = ((-length / 2) + i) * this.FowSystem.FogResolution;
                            origin.x = cellStartX + (this.FowSystem.FogResolution / 2f);
                            for (int j = 0; j < width; j++)
                            {
                                float cellStartZ = ((-width / 2) + j) * this.FowSystem.FogResolution;
                                origin.z = cellStartZ + (this.FowSystem.FogResolution / 2f);
                                // Puts the marker on the terrain surface at the cell's x and z.
                                // This needs an active terrain in the scene.
                                origin.y = Terrain.activeTerrain.SampleHeight(origin);
                                FogOfWarState mergedFogOfWar = this.FowSystem.mergedFogOfWar[i, j];
                                Color stateColor = Color.black;
                                switch (mergedFogOfWar)
                                {
                                    case FogOfWarState.Unknown:
                                        stateColor = Color.black;
                                        break;

                                    case FogOfWarState.Surveyed:
                                        stateColor = Color.white;
                                        break;

                                    case FogOfWarState.Observed:
                                        stateColor = Color.green;
                                        break;

                                    case FogOfWarState.Revealed:
                                        stateColor = Color.yellow;
                                        break;

                                    // An unexpected state is logged and left black.
                                    default:
                                        Debug.LogError("illegal fog of war state: " + mergedFogOfWar);
                                        break;
                                }
                                // Unknown and surveyed cells get a colour but are never drawn;
                                // only observed and revealed cells show a marker.
                                if ((mergedFogOfWar == FogOfWarState.Observed) || (mergedFogOfWar == FogOfWarState.Revealed))
                                {
                                    // Three unit rays (up, left, forward) form a small marker.
                                    // Debug.DrawRay shows for one frame in the scene view, so it
                                    // must be redrawn every Update.
                                    Debug.DrawRay(origin, Vector3.up, stateColor);
                                    Debug.DrawRay(origin, Vector3.left, stateColor);
                                    Debug.DrawRay(origin, Vector3.forward, stateColor);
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
                        // One layer per viewer index, from 0 to ViewerCount - 1.
                        FogOfWarLayer layer = this.FowSystem.FogOfWarLayerByIndex(k);
                        Vector3 layerOrigin = new Vector3();
                        int layerLength = layer.isVisible.GetLength(0);
                        int layerWidth = layer.isVisible.GetLength(1);
                        for (int m = 0; m < layerLength; m++)
                        {
                            float layerCellStartX = ((-layerLength / 2) + m) * this.FowSystem.FogResolution;
                            layerOrigin.x = layerCellStartX + (this.FowSystem.FogResolution / 2f);
                            for (int n = 0; n < layerWidth; n++)
                            {
                                float layerCellStartZ = ((-layerWidth / 2) + n) * this.FowSystem.FogResolution;
                                layerOrigin.z = layerCellStartZ + (this.FowSystem.FogResolution / 2f);
                                // Each viewer's markers are lifted by 4 * (k + 5), so viewer 0
                                // sits 20 units up and viewer 1 sits 24 units up. This keeps the
                                // layers apart from each other and from the merged markers at
                                // ground level.
                                layerOrigin.y = Terrain.activeTerrain.SampleHeight(layerOrigin) + (4f * (k + 5));
                                if (layer.isVisible[m, n])
                                {
                                    Debug.DrawRay(layerOrigin, Vector3.up, c);
                                    Debug.DrawRay(layerOrigin, Vector3.left, c);
                                    Debug.DrawRay(layerOrigin, Vector3.forward, c);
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
                // Runs every frame while a system is assigned, before any debug drawing, so the
                // drawn state is the freshly updated one.
                this.FowSystem.UpdateAllViewers();
            }
            if (SHOW_DEBUG_VIS)
            {
                this.Draw();
            }
        }
    }
}
