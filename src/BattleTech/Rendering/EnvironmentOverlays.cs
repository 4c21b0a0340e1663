using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Environment overlays of the camera (wetness, snow cover): they are lit by the scene's
    /// ambient, which is read again when ambientDirty is set (after a mood change).
    /// </summary>
    public class EnvironmentOverlays : MonoBehaviour
    {
        public bool ambientDirty = true;

        public Color overlayAmbient;

        private void LateUpdate()
        {
            if (!this.ambientDirty)
            {
                return;
            }
            this.ambientDirty = false;
            this.overlayAmbient = RenderSettings.ambientLight * RenderSettings.ambientIntensity;
            Shader.SetGlobalColor("_BT_OverlayAmbient", this.overlayAmbient);
        }
    }
}
