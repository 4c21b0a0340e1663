using System;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Height fog of the camera. Each frame the settings go to the scene fog (exponential fog with
    /// the settings' density and colour) and to the fog material; skipTemporal drops the history
    /// for one frame after a mood change.
    /// </summary>
    public class FogScattering : MonoBehaviour
    {
        [Serializable]
        public struct FogScatteringSettings
        {
            public Color fogColor;
            public float fogDensity;
            /// <summary>
            /// Forward-scattering anisotropy (Henyey-Greenstein g).
            /// </summary>
            public float fogG;
            public float heightFogStart;
            public float heightFogDensity;

            public static FogScatteringSettings DefaultSettings
            {
                get { return new FogScatteringSettings { fogColor = Color.gray, fogDensity = 0.001f, fogG = 0.5f, heightFogStart = 0f, heightFogDensity = 0.01f }; }
            }
        }

        public FogScatteringSettings fogSettings = FogScatteringSettings.DefaultSettings;

        public bool skipTemporal;

        public Material fogMaterial;

        private void Awake()
        {
            if (this.fogMaterial == null)
            {
                this.fogMaterial = new Material(Shader.Find("BattleTech/FogScattering"));
            }
        }

        private void LateUpdate()
        {
            RenderSettings.fog = this.fogSettings.fogDensity > 0f;
            RenderSettings.fogMode = FogMode.Exponential;
            RenderSettings.fogDensity = this.fogSettings.fogDensity;
            RenderSettings.fogColor = this.fogSettings.fogColor;
            if (this.fogMaterial != null)
            {
                this.fogMaterial.SetColor("_FogColor", this.fogSettings.fogColor);
                this.fogMaterial.SetFloat("_FogDensity", this.fogSettings.fogDensity);
                this.fogMaterial.SetFloat("_FogG", this.fogSettings.fogG);
                this.fogMaterial.SetFloat("_HeightFogStart", this.fogSettings.heightFogStart);
                this.fogMaterial.SetFloat("_HeightFogDensity", this.fogSettings.heightFogDensity);
                this.fogMaterial.SetFloat("_SkipTemporal", this.skipTemporal ? 1f : 0f);
            }
            this.skipTemporal = false;
        }
    }
}
