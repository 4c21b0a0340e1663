/*
 * Keeps a single particle-system child in step with weatherSettings each time UpdateWeather is
 * called. A positive intensity selects the configured effect, and anything else means none. A
 * change of effect tears down the old system, a missing system is created, and its emission rate
 * is set from the intensity before it starts if idle. CleanupWeather stops and destroys the system
 * and resets the tracked effect.
 */
using System;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Runs the mood's weather: one particle system under this object for the weather effect,
    /// emitting in proportion to the intensity. UpdateWeather applies the settings, CleanupWeather
    /// removes the effect.
    /// </summary>
    public class WeatherController : MonoBehaviour
    {
        public enum WeatherEffect
        {
            None,
            Rain,
            Snow,
            Ash,
            Dust
        }

        [Serializable]
        public struct WeatherSettings
        {
            public string name;
            public WeatherEffect weatherEffect;
            public float weatherEffectIntensity;

            public static WeatherSettings DefaultSettings
            {
                get
                {
                    WeatherSettings settings = new WeatherSettings { weatherEffect = WeatherEffect.None, weatherEffectIntensity = 0f };
                    settings.RefreshName();
                    return settings;
                }
            }

            public void RefreshName()
            {
                // Clear weather is named "Clear"; otherwise the name is the effect and its
                // intensity with up to two decimals, so Snow at 0.333 reads "Snow 0.33".
                this.name = this.weatherEffect == WeatherEffect.None ? "Clear" : string.Format("{0} {1:0.##}", this.weatherEffect, this.weatherEffectIntensity);
            }
        }

        /// <summary>
        /// Particles per second at full intensity.
        /// </summary>
        public float maxEmissionRate = 2000f;

        public WeatherSettings weatherSettings = WeatherSettings.DefaultSettings;

        private ParticleSystem weatherParticles;

        private WeatherEffect activeEffect = WeatherEffect.None;

        public void UpdateWeather()
        {
            // A zero or negative intensity counts as no weather even when an effect is chosen.
            WeatherEffect effect = this.weatherSettings.weatherEffectIntensity > 0f ? this.weatherSettings.weatherEffect : WeatherEffect.None;
            if (effect != this.activeEffect)
            {
                this.CleanupWeather();
            }
            if (effect == WeatherEffect.None)
            {
                return;
            }
            if (this.weatherParticles == null)
            {
                GameObject go = new GameObject("Weather_" + effect);
                go.transform.SetParent(base.transform, false);
                this.weatherParticles = go.AddComponent<ParticleSystem>();
                // activeEffect is recorded only when the system is made, and the change check
                // above compares against it.
                this.activeEffect = effect;
            }
            ParticleSystem.EmissionModule emission = this.weatherParticles.emission;
            // Intensity is clamped to 0..1 before scaling, so 0.5 with the default 2000 gives 1000
            // particles per second, and anything above 1 gives 2000.
            emission.rateOverTime = new ParticleSystem.MinMaxCurve(this.maxEmissionRate * Mathf.Clamp01(this.weatherSettings.weatherEffectIntensity));
            if (!this.weatherParticles.isPlaying)
            {
                this.weatherParticles.Play(true);
            }
        }

        public void CleanupWeather()
        {
            if (this.weatherParticles != null)
            {
                this.weatherParticles.Stop(true);
                // Destroy is deferred to the end of the frame, but the reference is cleared right
                // away so the next UpdateWeather builds a fresh system.
                UnityEngine.Object.Destroy(this.weatherParticles.gameObject);
            }
            this.weatherParticles = null;
            this.activeEffect = WeatherEffect.None;
        }
    }
}
