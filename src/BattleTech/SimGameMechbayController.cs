/*
 * Scales the bay lights' intensity from values captured at Awake, and captured again only when the
 * light array changes length, and turns the light rig about its Y axis each frame while rotation
 * is on.
 */
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The mech bay's lights: their brightness (a 0..1 fraction of each light's own intensity) and
    /// whether the light rig turns while the bay platform spins.
    /// </summary>
    public class SimGameMechbayController : MonoBehaviour
    {
        public Light[] bayLights;

        public Transform lightRig;

        /// <summary>
        /// Degrees per second the light rig turns while rotation is on.
        /// </summary>
        public float lightRotationSpeed = 30f;

        /// <summary>
        /// Original intensities, index-matched to bayLights; brightness always multiplies these, so
        /// repeated calls do not compound.
        /// </summary>
        private float[] baseIntensities;

        public float LightBrightness { get; private set; } = 1f;

        public bool LightRotating { get; private set; }

        private void Awake()
        {
            this.CaptureBaseIntensities();
        }

        private void CaptureBaseIntensities()
        {
            // Keeps the existing capture when the lengths match, so intensities that were already
            // dimmed are not read back as the base.
            if (this.bayLights == null || (this.baseIntensities != null && this.baseIntensities.Length == this.bayLights.Length))
            {
                return;
            }
            this.baseIntensities = new float[this.bayLights.Length];
            for (int i = 0; i < this.bayLights.Length; i++)
            {
                this.baseIntensities[i] = this.bayLights[i] != null ? this.bayLights[i].intensity : 0f;
            }
        }

        public void SetLightBrightness(float brightness)
        {
            // Clamped to 0..1: a base of 2 stays 2 at brightness 1.5 and becomes 1 at 0.5.
            this.LightBrightness = Mathf.Clamp01(brightness);
            this.CaptureBaseIntensities();
            if (this.bayLights == null)
            {
                return;
            }
            for (int i = 0; i < this.bayLights.Length; i++)
            {
                if (this.bayLights[i] != null)
                {
                    this.bayLights[i].intensity = this.baseIntensities[i] * this.LightBrightness;
                }
            }
        }

        public void SetLightRotation(bool rotate)
        {
            this.LightRotating = rotate;
        }

        private void Update()
        {
            if (this.LightRotating && this.lightRig != null)
            {
                // Turns about Y by speed times frame time: 30 at 60 fps is 0.5 degrees a frame.
                this.lightRig.Rotate(0f, this.lightRotationSpeed * Time.deltaTime, 0f);
            }
        }
    }
}
