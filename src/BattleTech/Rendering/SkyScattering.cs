using System;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Atmospheric sky of the camera. RebuildSkyLUTs recomputes the transmittance table (how much
    /// sunlight gets through the air along a view angle, for the Rayleigh and Mie thicknesses of
    /// the settings, seen from the camera's height) that the sky and fog read.
    /// </summary>
    public class SkyScattering : MonoBehaviour
    {
        [Serializable]
        public struct SkySettings
        {
            public float rayleighDensity;
            public float mieDensity;
            public float mieG;
            public float atmosphereHeight;
            public Color groundColor;

            public static SkySettings DefaultSettings
            {
                get { return new SkySettings { rayleighDensity = 1f, mieDensity = 1f, mieG = 0.76f, atmosphereHeight = 60000f, groundColor = Color.gray }; }
            }

            public void Validate()
            {
                this.rayleighDensity = Mathf.Max(0f, this.rayleighDensity);
                this.mieDensity = Mathf.Max(0f, this.mieDensity);
                this.mieG = Mathf.Clamp(this.mieG, -0.999f, 0.999f);
                this.atmosphereHeight = Mathf.Max(1f, this.atmosphereHeight);
            }
        }

        /// <summary>
        /// Sea-level extinction per metre of the two scattering kinds.
        /// </summary>
        private const float RayleighExtinction = 1.2e-5f;

        private const float MieExtinction = 2.1e-5f;

        public const int LUTSize = 64;

        public SkySettings skySettings = SkySettings.DefaultSettings;

        public Vector3 sunDirection = Vector3.up;

        public Color sunColor = Color.white;

        private readonly float[] transmittance = new float[LUTSize];

        public float cameraHeight
        {
            get { return base.transform.position.y; }
        }

        public void RebuildSkyLUTs(float height)
        {
            this.skySettings.Validate();
            float scale = Mathf.Exp(-Mathf.Max(0f, height) / this.skySettings.atmosphereHeight);
            float extinction = (RayleighExtinction * this.skySettings.rayleighDensity + MieExtinction * this.skySettings.mieDensity) * scale;
            for (int i = 0; i < LUTSize; i++)
            {
                float cosAngle = -1f + 2f * i / (LUTSize - 1);
                // Path length through a flat atmosphere, limited near the horizon.
                float path = this.skySettings.atmosphereHeight / Mathf.Max(0.05f, Mathf.Abs(cosAngle));
                this.transmittance[i] = Mathf.Exp(-extinction * path);
            }
            Shader.SetGlobalFloatArray("_BT_SkyTransmittance", this.transmittance);
            Shader.SetGlobalVector("_BT_SunDirection", new Vector4(this.sunDirection.x, this.sunDirection.y, this.sunDirection.z, 0f));
            Shader.SetGlobalColor("_BT_SunColor", this.sunColor);
        }
    }
}
