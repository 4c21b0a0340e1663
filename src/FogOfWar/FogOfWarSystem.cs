namespace FogOfWar
{
    using System.Collections.Generic;
    using BattleTech;
    using UnityEngine;

    /// <summary>
    /// The fog of war of a combat: one visibility layer per viewer (each enabled revealatron), all
    /// on the same grid of FogResolution metres. UpdateAllViewers moves each layer to its viewer,
    /// recomputes the layers that changed (a unit not friendly to the local player sees nothing)
    /// and merges them: a cell any viewer sees now is Observed,
    /// a cell seen before but not now is Surveyed, a cell never seen stays Unknown.
    /// </summary>
    public class FogOfWarSystem
    {
        private class Viewer
        {
            public FogOfWarRevealatron revealatron;
            public FogOfWarLayer layer;
        }

        private static FogOfWarSystem instance;

        private readonly CombatGameState combat;

        private readonly int downsampleFactor;

        private readonly List<Viewer> viewers = new List<Viewer>();

        public bool[,] mergedVisibility;

        public FogOfWarState[,] mergedFogOfWar;

        /// <summary>
        /// Metres per fog cell.
        /// </summary>
        public float FogResolution { get; private set; }

        /// <summary>
        /// The fog of the current combat, made on first use.
        /// </summary>
        public static FogOfWarSystem Instance
        {
            get
            {
                // HasInstance first: a revealatron switched off while the scene is torn down must
                // not create the game singleton again.
                GameInstance game = UnityGameInstance.HasInstance ? UnityGameInstance.BattleTechGame : null;
                CombatGameState current = game != null ? game.Combat : null;
                if (instance == null || instance.combat != current)
                {
                    instance = new FogOfWarSystem(current, 1);
                }
                return instance;
            }
        }

        public FogOfWarSystem(CombatGameState combat, int downsampleFactor)
        {
            this.combat = combat;
            this.downsampleFactor = Mathf.Max(1, downsampleFactor);
            this.FogResolution = MapMetaDataExporter.cellSize * this.downsampleFactor;
            instance = this;
        }

        public int ViewerCount
        {
            get { return this.viewers.Count; }
        }

        internal FogOfWarLayer FogOfWarLayerByIndex(int index)
        {
            return this.viewers[index].layer;
        }

        /// <summary>
        /// Adds or removes the revealatron as a viewer; true when it is a viewer afterwards (a fog
        /// without a combat takes none).
        /// </summary>
        public bool EnableRevealatron(FogOfWarRevealatron revealatron, bool enable)
        {
            int index = this.viewers.FindIndex(v => v.revealatron == revealatron);
            if (!enable)
            {
                if (index >= 0)
                {
                    this.viewers.RemoveAt(index);
                }
                return false;
            }
            if (index >= 0 || this.combat == null)
            {
                return index >= 0;
            }
            FogOfWarLayer layer = new FogOfWarLayer(this.combat, this.downsampleFactor, ViewRadius(revealatron));
            this.viewers.Add(new Viewer { revealatron = revealatron, layer = layer });
            return true;
        }

        private static float ViewRadius(FogOfWarRevealatron revealatron)
        {
            return revealatron.radiusMeters > 0f ? revealatron.radiusMeters : FogOfWarRevealatron.defaultRadiusMeters;
        }

        public void UpdateAllViewers()
        {
            if (this.viewers.Count == 0)
            {
                return;
            }
            bool changed = false;
            for (int i = 0; i < this.viewers.Count; i++)
            {
                Viewer viewer = this.viewers[i];
                if (viewer.revealatron == null)
                {
                    continue;
                }
                // A unit's revealatron (its GUID set by the unit's representation) sees from the
                // unit's eye wherever the unit now stands; only the local player's side reveals.
                AbstractActor unit = this.combat.FindActorByGUID(viewer.revealatron.GUID);
                if (unit != null && !this.combat.HostilityMatrix.IsLocalPlayerFriendly(unit.TeamId))
                {
                    continue;
                }
                viewer.layer.ViewerWorldPosition = unit != null ? unit.CurrentPosition + unit.HighestLOSPosition : viewer.revealatron.transform.position;
                viewer.layer.ViewWorldRadius = ViewRadius(viewer.revealatron);
                changed |= viewer.layer.CalcVisibilityIfDirty();
            }
            if (changed || this.mergedVisibility == null)
            {
                this.Merge();
            }
        }

        private void Merge()
        {
            bool[,] first = this.viewers[0].layer.isVisible;
            int width = first.GetLength(0);
            int height = first.GetLength(1);
            if (this.mergedVisibility == null || this.mergedVisibility.GetLength(0) != width || this.mergedVisibility.GetLength(1) != height)
            {
                this.mergedVisibility = new bool[width, height];
                this.mergedFogOfWar = new FogOfWarState[width, height];
            }
            for (int x = 0; x < width; x++)
            {
                for (int z = 0; z < height; z++)
                {
                    bool visible = false;
                    for (int v = 0; v < this.viewers.Count && !visible; v++)
                    {
                        visible = this.viewers[v].layer.isVisible[x, z];
                    }
                    this.mergedVisibility[x, z] = visible;
                    if (visible)
                    {
                        this.mergedFogOfWar[x, z] = FogOfWarState.Observed;
                    }
                    else if (this.mergedFogOfWar[x, z] != FogOfWarState.Unknown)
                    {
                        this.mergedFogOfWar[x, z] = FogOfWarState.Surveyed;
                    }
                }
            }
        }
    }
}
