using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Drives the sun light from the mood: its colour comes either from the settings or from the
    /// star's temperature (a blackbody colour), its intensity from the settings, and the sky
    /// scattering is told where the sun points.
    /// </summary>
    [RequireComponent(typeof(Light))]
    public class BTSunlight : MonoBehaviour
    {
        /// <summary>
        /// Star classes by surface temperature.
        /// </summary>
        public enum StarTemperatures
        {
            O,
            B,
            A,
            F,
            G,
            K,
            M
        }

        [Serializable]
        public struct SunlightSettings
        {
            public Color sunColor;
            public float intensity;
            public bool useTemperature;
            public StarTemperatures starPreset;

            public static SunlightSettings DefaultSettings
            {
                get { return new SunlightSettings { sunColor = Color.white, intensity = 1f, useTemperature = false, starPreset = StarTemperatures.G }; }
            }

            public void Validate()
            {
                this.intensity = Mathf.Max(0f, this.intensity);
            }
        }

        public SunlightSettings sunSettings = SunlightSettings.DefaultSettings;

        public SkyScattering skyScattering;

        private Light sun;

        private CommandBuffer shadowBuffer0;

        private CommandBuffer shadowBuffer1;

        /// <summary>
        /// Surface temperature in kelvin of a star class.
        /// </summary>
        public static float Kelvin(StarTemperatures star)
        {
            switch (star)
            {
                case StarTemperatures.O: return 30000f;
                case StarTemperatures.B: return 15000f;
                case StarTemperatures.A: return 8500f;
                case StarTemperatures.F: return 6700f;
                case StarTemperatures.G: return 5700f;
                case StarTemperatures.K: return 4400f;
                default: return 3200f;
            }
        }

        /// <summary>
        /// Blackbody colour of a temperature (fit of the Planck locus, normalised to 0..1).
        /// </summary>
        public static Color TemperatureToColor(float kelvin)
        {
            float t = Mathf.Clamp(kelvin, 1000f, 40000f) / 100f;
            float r, g, b;
            if (t <= 66f)
            {
                r = 255f;
                g = 99.4708f * Mathf.Log(t) - 161.1196f;
                b = t <= 19f ? 0f : 138.5177f * Mathf.Log(t - 10f) - 305.0448f;
            }
            else
            {
                r = 329.6987f * Mathf.Pow(t - 60f, -0.1332f);
                g = 288.1222f * Mathf.Pow(t - 60f, -0.0755f);
                b = 255f;
            }
            return new Color(Mathf.Clamp01(r / 255f), Mathf.Clamp01(g / 255f), Mathf.Clamp01(b / 255f), 1f);
        }

        public Color SunColor
        {
            get { return this.sunSettings.useTemperature ? TemperatureToColor(Kelvin(this.sunSettings.starPreset)) : this.sunSettings.sunColor; }
        }

        public void OnValidate()
        {
            this.sunSettings.Validate();
            if (this.sun == null)
            {
                this.sun = base.GetComponent<Light>();
            }
            if (this.sun != null)
            {
                this.sun.color = this.SunColor;
                this.sun.intensity = this.sunSettings.intensity;
            }
            if (this.skyScattering != null)
            {
                this.skyScattering.sunDirection = -base.transform.forward;
                this.skyScattering.sunColor = this.SunColor;
            }
        }

        private void OnEnable()
        {
            this.OnValidate();
        }

        /// <summary>
        /// Extra shadow casters drawn into the first shadow cascade (added to the light's shadow
        /// pass on first use).
        /// </summary>
        public CommandBuffer GetCommandBuffer0()
        {
            return this.GetShadowBuffer(ref this.shadowBuffer0, "Sun shadow cascade 0");
        }

        public CommandBuffer GetCommandBuffer1()
        {
            return this.GetShadowBuffer(ref this.shadowBuffer1, "Sun shadow cascade 1");
        }

        private CommandBuffer GetShadowBuffer(ref CommandBuffer buffer, string bufferName)
        {
            if (buffer == null)
            {
                buffer = new CommandBuffer();
                buffer.name = bufferName;
                if (this.sun == null)
                {
                    this.sun = base.GetComponent<Light>();
                }
                if (this.sun != null)
                {
                    this.sun.AddCommandBuffer(LightEvent.BeforeShadowMapPass, buffer);
                }
            }
            return buffer;
        }
    }
}
