using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering.Trees
{
    /// <summary>
    /// One kind of tree: its meshes and materials per level of detail (instanced, non-instanced
    /// and for the combined mesh), how it casts shadows, and its imposter (a camera-facing card
    /// used far away).
    /// </summary>
    [Serializable]
    public class QuadTreePrototype
    {
        /// <summary>
        /// The far-away card of a tree: a material whose texture is made once from the tree.
        /// </summary>
        [Serializable]
        public class Imposter
        {
            public Material imposterMaterial;

            public int textureSize = 256;

            private Texture2D texture;

            public bool TextureCreated()
            {
                return this.texture != null;
            }

            public void GenerateTextures()
            {
                this.texture = new Texture2D(this.textureSize, this.textureSize);
                this.texture.name = "TreeImposter";
                if (this.imposterMaterial != null)
                {
                    this.imposterMaterial.mainTexture = this.texture;
                }
            }
        }

        public GameObject prefab;

        public Mesh[] meshes = new Mesh[0];

        public Material[] materials = new Material[0];

        public Material[] materialsNoInstance = new Material[0];

        public Material[] combinedMaterial = new Material[0];

        public ShadowCastingMode castingMode = ShadowCastingMode.On;

        public bool useImposter;

        public Imposter imposter = new Imposter();

        public int lodLevels
        {
            get { return this.meshes.Length; }
        }

        /// <summary>
        /// The instanced material of a level, with instancing switched on.
        /// </summary>
        public Material GetMaterial(int lod)
        {
            Material material = this.materials[Mathf.Clamp(lod, 0, this.materials.Length - 1)];
            if (material != null && !material.enableInstancing)
            {
                material.enableInstancing = true;
            }
            return material;
        }
    }
}
