/*
 * Pushes two shader flags, selected and building, into the property blocks of a cached set of
 * renderers under this object. RefreshCache gathers the active renderers and applies the flags.
 * After that, setting isSelected or isBuilding stores the value and writes both flags to every
 * cached renderer at once. Renderers added later are not touched until RefreshCache runs again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering.UI
{
    /// <summary>
    /// The ground highlight under a unit or building: the object's renderers get the selected and
    /// building flags in their property blocks. The renderer cache holds the skinned renderers, or
    /// the baked mesh renderers that replace them when useBakedRenderers is set.
    /// </summary>
    public class UICreep : MonoBehaviour
    {
        /// <summary>
        /// Shader property IDs are looked up once and shared by all instances.
        /// </summary>
        private static readonly int SelectedID = Shader.PropertyToID("_CreepSelected");

        private static readonly int BuildingID = Shader.PropertyToID("_CreepBuilding");

        public bool useBakedRenderers;

        private bool selected;

        private bool building;

        private readonly List<Renderer> cache = new List<Renderer>();

        private MaterialPropertyBlock block;

        public List<Renderer> Renderers
        {
            get { return this.cache; }
        }

        public bool isSelected
        {
            get { return this.selected; }
            set
            {
                this.selected = value;
                this.Apply();
            }
        }

        public bool isBuilding
        {
            get { return this.building; }
            set
            {
                this.building = value;
                this.Apply();
            }
        }

        public void RefreshCache()
        {
            this.cache.Clear();
            if (this.useBakedRenderers)
            {
                // Passing false skips inactive children, so renderers that are switched off at
                // refresh time never get the flags.
                this.cache.AddRange(base.GetComponentsInChildren<MeshRenderer>(false));
            }
            else
            {
                this.cache.AddRange(base.GetComponentsInChildren<SkinnedMeshRenderer>(false));
                // Objects with no skinned renderers fall back to plain mesh renderers.
                if (this.cache.Count == 0)
                {
                    this.cache.AddRange(base.GetComponentsInChildren<MeshRenderer>(false));
                }
            }
            this.Apply();
        }

        private void Apply()
        {
            if (this.block == null)
            {
                this.block = new MaterialPropertyBlock();
            }
            for (int i = 0; i < this.cache.Count; i++)
            {
                Renderer renderer = this.cache[i];
                if (renderer == null)
                {
                    continue;
                }
                // Reading the renderer's current block first keeps any other properties it already
                // carries; the one block object is reused for each renderer.
                renderer.GetPropertyBlock(this.block);
                this.block.SetFloat(SelectedID, this.selected ? 1f : 0f);
                this.block.SetFloat(BuildingID, this.building ? 1f : 0f);
                renderer.SetPropertyBlock(this.block);
            }
        }
    }
}
