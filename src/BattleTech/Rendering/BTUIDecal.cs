using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// A decal drawn in the UI layer. Callers write shader values into DecalPropertyBlock; the block
    /// is handed to the decal's renderers each frame.
    /// </summary>
    public class BTUIDecal : MonoBehaviour
    {
        public Material DecalMaterial;

        private MaterialPropertyBlock decalPropertyBlock;

        public MaterialPropertyBlock DecalPropertyBlock
        {
            get
            {
                if (this.decalPropertyBlock == null)
                {
                    this.decalPropertyBlock = new MaterialPropertyBlock();
                }
                return this.decalPropertyBlock;
            }
        }

        private void LateUpdate()
        {
            if (this.decalPropertyBlock == null)
            {
                return;
            }
            Renderer[] renderers = base.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                if (this.DecalMaterial != null && renderers[i].sharedMaterial == null)
                {
                    renderers[i].sharedMaterial = this.DecalMaterial;
                }
                renderers[i].SetPropertyBlock(this.decalPropertyBlock);
            }
        }
    }
}
