/*
 * Controls the main engine's visuals: particle emission and start colour, light intensities and
 * flare intensities. StartEngine and StopEngine either snap straight to on or off, or run
 * ToggleEngine for a one-second eased fade. Both share one activeCoroutine slot, which they stop
 * before starting anything new. Once the engine is fully on, FlickerEngine runs without end,
 * varying the lights with Perlin noise. A fade to off ends by disabling emission and the light
 * objects.
 */
using System.Collections;
using System.Collections.Generic;
using BattleTech.Rendering;
using UnityEngine;

namespace BattleTech
{
    public class ArgoMainEngine : MonoBehaviour
    {
        public ParticleSystem[] engineCores;
        public ParticleSystem engineSpread;

        public Light[] engineLights;
        public Light engineFillLight;

        public BTFlare[] engineFlares;

        /// <summary>
        /// Full-on intensities; fades and flicker scale them by a factor of 0..1.
        /// </summary>
        private static readonly float engineLight = 2.0f;
        private static readonly float fillLight = 2.0f;
        private static readonly float engineFlare = 1.0f;

        private IEnumerator activeCoroutine;

        /// <summary>
        /// Switches particle emission and the light GameObjects; flares are left active and only
        /// their intensity is changed elsewhere.
        /// </summary>
        private void SetComponentsActive(bool state)
        {
            foreach (var particle in engineCores)
            {
                var emMod = particle.emission;
                emMod.enabled = state;
            }

            var mySpreadMod = engineSpread.emission;
            mySpreadMod.enabled = state;

            foreach (var light in engineLights)
            {
                light.gameObject.SetActive(state);
            }

            engineFillLight.gameObject.SetActive(state);
        }

        /// <summary>
        /// Components are enabled before the fade so it is visible from black; if the object is
        /// inactive in the hierarchy, the animated path returns with components enabled but
        /// intensities untouched.
        /// </summary>
        public void StartEngine(bool immediate)
        {

            if (activeCoroutine != null)
            {
                StopCoroutine(activeCoroutine);
                activeCoroutine = null;
            }

            SetComponentsActive(true);

            if (!immediate)
            {
                if (!gameObject.activeInHierarchy)
                {
                    return;
                }

                activeCoroutine = ToggleEngine(0, 1);
                StartCoroutine(activeCoroutine);
            }
            else
            {
                // Immediate start puts everything at full colour and intensity and goes straight
                // to flickering.
                foreach (var particle in engineCores)
                {
                    var mainMod = particle.main;
                    mainMod.startColor = Color.white;
                }

                var spreadMod = engineSpread.main;
                spreadMod.startColor = Color.white;

                foreach (var light in engineLights)
                {
                    light.intensity = engineLight;
                }

                engineFillLight.intensity = fillLight;

                foreach (var flare in engineFlares)
                {
                    flare.intensity = engineFlare;
                }

                activeCoroutine = FlickerEngine();
                StartCoroutine(activeCoroutine);
            }
        }

        /// <summary>
        /// The animated path leaves components active until ToggleEngine finishes and disables
        /// them; on an inactive object it returns after only stopping the coroutine.
        /// </summary>
        public void StopEngine(bool immediate)
        {

            if (activeCoroutine != null)
            {
                StopCoroutine(activeCoroutine);
                activeCoroutine = null;
            }

            if (!immediate)
            {
                if (!gameObject.activeInHierarchy)
                {
                    return;
                }

                activeCoroutine = ToggleEngine(1, 0);
                StartCoroutine(activeCoroutine);
            }
            else
            {
                foreach (var particle in engineCores)
                {
                    var mainMod = particle.main;
                    mainMod.startColor = Color.black;
                }

                var spreadMod = engineSpread.main;
                spreadMod.startColor = Color.black;

                foreach (var light in engineLights)
                {
                    light.intensity = 0;
                }

                foreach (var flare in engineFlares)
                {
                    flare.intensity = 0;
                }
                engineFillLight.intensity = 0;
                SetComponentsActive(false);
            }
        }

        /// <summary>
        /// Each light gets a Perlin sample at Time.time * 5 with its own second coordinate, so the
        /// lights flicker out of step. Intensity stays between half and full, e.g. a noise value of
        /// 0.5 gives 0.75 * 2 = 1.5. Flares are not flickered.
        /// </summary>
        private IEnumerator FlickerEngine()
        {
            while (true)
            {

                for (int index = 0; index < engineLights.Length; index++)
                {
                    var light = engineLights[index];

                    // With four lights the second coordinates are 0, 0.25, 0.5 and 0.75.
                    var perlin = Mathf.PerlinNoise(Time.time * 5.0f, index / (float)engineLights.Length);
                    light.intensity = Mathf.Lerp(0.5f, 1, perlin) * engineLight;
                }

                var mainPerlin = Mathf.PerlinNoise(Time.time * 5.0f + 0.5f, 0);
                engineFillLight.intensity = Mathf.Lerp(0.5f, 1, mainPerlin) * engineLight;

                yield return null;
            }
        }

        /// <summary>
        /// Fades every engine element from start to end over one second of Time.time; start and end
        /// are 0 or 1 from the callers.
        /// </summary>
        private IEnumerator ToggleEngine(float start, float end)
        {

            var startTime = Time.time;
            var endTime = startTime + 1.0f;

            var spreadMain = engineSpread.main;
            while (Time.time < endTime)
            {
                var dif = (Time.time - startTime) / 1.0f;
                // Elapsed time divided by the one-second duration gives progress, e.g. 0.5 s gives
                // progress 0.5, SmoothStep 0.5, and lights at 1.0.
                var intensity = Mathf.Max(0, Mathf.SmoothStep(start, end, Mathf.Clamp01(dif)));

                foreach (var particle in engineLights)
                {
                    particle.intensity = intensity * engineLight;
                }

                engineFillLight.intensity = intensity * fillLight;

                foreach (var flare in engineFlares)
                {
                    flare.intensity = intensity * engineFlare;
                }

                // Particle start colour goes from black to white with the same eased factor.
                var partColor = Color.Lerp(Color.black, Color.white, intensity);
                foreach (var particle in engineCores)
                {
                    var main = particle.main;
                    main.startColor = partColor;
                }

                spreadMain.startColor = partColor;

                yield return null;
            }

            // The last frame may stop short of the end value, so the final values are set exactly.
            foreach (var particle in engineLights)
            {
                particle.intensity = engineLight * end;
            }

            engineFillLight.intensity = fillLight * end;

            foreach (var flare in engineFlares)
            {
                flare.intensity = engineFlare * end;
            }

            foreach (var particle in engineCores)
            {
                var main = particle.main;
                main.startColor = new Color(end, end, end);
            }

            spreadMain.startColor = new Color(end, end, end);

            // An end above 0.5 counts as on and hands over to flickering; otherwise emission and
            // lights are disabled and the slot is cleared.
            if (end > 0.5f)
            {
                activeCoroutine = FlickerEngine();
                StartCoroutine(activeCoroutine);
            }
            else
            {
                SetComponentsActive(false);
                activeCoroutine = null;
            }

        }
    }
}
