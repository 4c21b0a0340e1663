using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// A projected decal: a unit box in its own space mapped onto whatever it covers. The decal
    /// picks one cell of its material's sheet (sheetXCoord, sheetYCoord) and fades by alpha; both
    /// are written to its renderers' property blocks each frame they change.
    /// </summary>
    public class BTDecal : MonoBehaviour
    {
        private static readonly int SheetCoordID = Shader.PropertyToID("_SheetCoord");

        private static readonly int AlphaID = Shader.PropertyToID("_DecalAlpha");

        public Material DecalMaterial;

        public int sheetXCoord;

        public int sheetYCoord;

        public float alpha = 1f;

        private int appliedX = -1;

        private int appliedY = -1;

        private float appliedAlpha = -1f;

        private MaterialPropertyBlock block;

        /// <summary>
        /// World to decal-box space, the projection the decal shader uses.
        /// </summary>
        public Matrix4x4 worldToLocalMatrix
        {
            get { return base.transform.worldToLocalMatrix; }
        }

        private void LateUpdate()
        {
            if (this.sheetXCoord == this.appliedX && this.sheetYCoord == this.appliedY && Mathf.Approximately(this.alpha, this.appliedAlpha))
            {
                return;
            }
            this.appliedX = this.sheetXCoord;
            this.appliedY = this.sheetYCoord;
            this.appliedAlpha = this.alpha;
            if (this.block == null)
            {
                this.block = new MaterialPropertyBlock();
            }
            Renderer[] renderers = base.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                if (this.DecalMaterial != null && renderers[i].sharedMaterial == null)
                {
                    renderers[i].sharedMaterial = this.DecalMaterial;
                }
                renderers[i].GetPropertyBlock(this.block);
                this.block.SetVector(SheetCoordID, new Vector4(this.sheetXCoord, this.sheetYCoord, 0f, 0f));
                this.block.SetFloat(AlphaID, Mathf.Clamp01(this.alpha));
                renderers[i].SetPropertyBlock(this.block);
            }
        }
    }
}
