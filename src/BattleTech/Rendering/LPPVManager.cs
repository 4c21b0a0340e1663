using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Light-probe proxy volumes of the level: boxes that light the renderers inside them from one
    /// shared probe grid. Renderers register with the box that contains them (and then light from
    /// the proxy volume); UpdateProxyVolumes grows each box to hold its renderers. Also keeps the
    /// non-instanced and shadow-only copies of materials, one per source material.
    /// </summary>
    public class LPPVManager : MonoBehaviour
    {
        [Serializable]
        public class SubProxy
        {
            public Bounds bounds;

            public List<Renderer> renderers = new List<Renderer>();

            public SubProxy()
            {
            }

            public SubProxy(Bounds bounds)
            {
                this.bounds = bounds;
            }

            public bool Contains(Vector3 position)
            {
                return this.bounds.Contains(position);
            }

            public void AddRenderer(Renderer renderer)
            {
                if (renderer == null || this.renderers.Contains(renderer))
                {
                    return;
                }
                this.renderers.Add(renderer);
                renderer.lightProbeUsage = LightProbeUsage.UseProxyVolume;
            }

            public void UpdateBounds()
            {
                this.renderers.RemoveAll(r => r == null);
                for (int i = 0; i < this.renderers.Count; i++)
                {
                    this.bounds.Encapsulate(this.renderers[i].bounds);
                }
            }
        }

        private static LPPVManager instance;

        private static readonly Dictionary<Material, Material> shadowMaterials = new Dictionary<Material, Material>();

        private static readonly Dictionary<Material, Material> nonInstancedMaterials = new Dictionary<Material, Material>();

        public List<SubProxy> subProxies = new List<SubProxy>();

        /// <summary>
        /// The level's manager; one is made when the level has none.
        /// </summary>
        public static LPPVManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = UnityEngine.Object.FindObjectOfType<LPPVManager>();
                    if (instance == null)
                    {
                        instance = new GameObject("LPPVManager").AddComponent<LPPVManager>();
                    }
                }
                return instance;
            }
        }

        private void Awake()
        {
            if (instance == null)
            {
                instance = this;
            }
        }

        private void OnDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        public SubProxy AddSubProxy(Bounds bounds)
        {
            SubProxy subProxy = new SubProxy(bounds);
            this.subProxies.Add(subProxy);
            return subProxy;
        }

        /// <summary>
        /// The box that contains the position, or null when none does.
        /// </summary>
        public SubProxy FindSubproxy(Transform target)
        {
            if (target == null)
            {
                return null;
            }
            for (int i = 0; i < this.subProxies.Count; i++)
            {
                if (this.subProxies[i].Contains(target.position))
                {
                    return this.subProxies[i];
                }
            }
            return null;
        }

        public void UpdateProxyVolumes()
        {
            for (int i = 0; i < this.subProxies.Count; i++)
            {
                this.subProxies[i].UpdateBounds();
            }
        }

        /// <summary>
        /// Swaps the renderer's instanced materials for non-instanced copies (a combined static
        /// mesh cannot be drawn instanced).
        /// </summary>
        public void SetNonInstanceMaterial(Renderer renderer)
        {
            if (renderer == null)
            {
                return;
            }
            Material[] materials = renderer.sharedMaterials;
            for (int i = 0; i < materials.Length; i++)
            {
                Material source = materials[i];
                if (source == null || !source.enableInstancing)
                {
                    continue;
                }
                Material copy;
                if (!nonInstancedMaterials.TryGetValue(source, out copy) || copy == null)
                {
                    copy = new Material(source);
                    copy.name = source.name + "_noInstance";
                    copy.enableInstancing = false;
                    nonInstancedMaterials[source] = copy;
                }
                materials[i] = copy;
            }
            renderer.sharedMaterials = materials;
        }

        /// <summary>
        /// Shadow-only copies of the materials (shared between all callers).
        /// </summary>
        public static Material[] GetShadowcastingMats(Material[] materials)
        {
            if (materials == null)
            {
                return new Material[0];
            }
            Material[] result = new Material[materials.Length];
            for (int i = 0; i < materials.Length; i++)
            {
                Material source = materials[i];
                if (source == null)
                {
                    continue;
                }
                Material copy;
                if (!shadowMaterials.TryGetValue(source, out copy) || copy == null)
                {
                    copy = new Material(source);
                    copy.name = source.name + "_shadow";
                    copy.EnableKeyword("SHADOWS_ONLY");
                    shadowMaterials[source] = copy;
                }
                result[i] = copy;
            }
            return result;
        }
    }
}
