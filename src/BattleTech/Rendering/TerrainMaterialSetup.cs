using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The terrain material of a terrain generator's biome: given to the terrain on the same
    /// object when enabled.
    /// </summary>
    public class TerrainMaterialSetup : MonoBehaviour
    {
        public Material terrainMaterial;

        private void OnEnable()
        {
            this.Apply();
        }

        public void Apply()
        {
            Terrain terrain = base.GetComponent<Terrain>();
            if (terrain != null && this.terrainMaterial != null)
            {
                terrain.materialTemplate = this.terrainMaterial;
            }
        }
    }
}
