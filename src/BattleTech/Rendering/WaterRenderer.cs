using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Animates a water surface: the renderer's property block gets the scroll time and the water
    /// plane's height every frame.
    /// </summary>
    public class WaterRenderer : MonoBehaviour
    {
        private static readonly int WaterTimeID = Shader.PropertyToID("_WaterTime");

        private static readonly int WaterHeightID = Shader.PropertyToID("_WaterHeight");

        public float scrollSpeed = 0.05f;

        private Renderer surface;

        private MaterialPropertyBlock block;

        private void Awake()
        {
            this.surface = base.GetComponent<Renderer>();
            this.block = new MaterialPropertyBlock();
        }

        private void LateUpdate()
        {
            if (this.surface == null)
            {
                return;
            }
            this.surface.GetPropertyBlock(this.block);
            this.block.SetFloat(WaterTimeID, Time.time * this.scrollSpeed);
            this.block.SetFloat(WaterHeightID, base.transform.position.y);
            this.surface.SetPropertyBlock(this.block);
        }
    }
}
