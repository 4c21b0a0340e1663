/*
 * Vignette and mech shading settings are kept as serialized structs on the camera and mirrored
 * into shader global values. Each property setter stores the struct and then writes its three
 * globals. OnEnable runs both setters on the stored values, so values loaded with the scene or
 * edited in the inspector reach the shaders when the component turns on. Writing the backing
 * fields directly skips the globals until a setter runs.
 */
using System;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Screen-wide adjustments kept on the camera: the vignette and the mech shading of the mood.
    /// Setting either pushes it to the shaders' global values.
    /// </summary>
    public class GlobalAdjustments : MonoBehaviour
    {
        [Serializable]
        public struct VignetteSettings
        {
            public float intensity;
            public float smoothness;
            public Color color;

            public static VignetteSettings DefaultSettings
            {
                get { return new VignetteSettings { intensity = 0.25f, smoothness = 0.5f, color = Color.black }; }
            }

            /// <summary>
            /// Mathf.Lerp and Color.Lerp clamp t to the 0–1 range, so t outside it returns a or b.
            /// For example, intensities 0.25 and 0.75 at t = 0.5 give 0.5.
            /// </summary>
            public static VignetteSettings Lerp(VignetteSettings a, VignetteSettings b, float t)
            {
                return new VignetteSettings
                {
                    intensity = Mathf.Lerp(a.intensity, b.intensity, t),
                    smoothness = Mathf.Lerp(a.smoothness, b.smoothness, t),
                    color = Color.Lerp(a.color, b.color, t)
                };
            }
        }

        [Serializable]
        public struct MechSettings
        {
            public float reflectionIntensity;
            public float rimIntensity;
            public Color rimColor;

            public static MechSettings DefaultSettings
            {
                get { return new MechSettings { reflectionIntensity = 1f, rimIntensity = 0f, rimColor = Color.white }; }
            }
        }

        [SerializeField]
        private VignetteSettings vignette = VignetteSettings.DefaultSettings;

        [SerializeField]
        private MechSettings mech = MechSettings.DefaultSettings;

        /// <summary>
        /// The getter returns a copy of the struct, so changing a field of it changes nothing.
        /// Change the copy and assign it back so the setter writes the globals.
        /// </summary>
        public VignetteSettings Vignette
        {
            get { return this.vignette; }
            set
            {
                // Shader globals are shared by every material, so when several of these components
                // set them, the most recent assignment wins.
                this.vignette = value;
                Shader.SetGlobalFloat("_BT_VignetteIntensity", value.intensity);
                Shader.SetGlobalFloat("_BT_VignetteSmoothness", value.smoothness);
                Shader.SetGlobalColor("_BT_VignetteColor", value.color);
            }
        }

        public MechSettings Mech
        {
            get { return this.mech; }
            set
            {
                this.mech = value;
                Shader.SetGlobalFloat("_BT_MechReflection", value.reflectionIntensity);
                Shader.SetGlobalFloat("_BT_MechRim", value.rimIntensity);
                Shader.SetGlobalColor("_BT_MechRimColor", value.rimColor);
            }
        }

        private void OnEnable()
        {
            // Assigning each field to its own property runs the setter. Without this, the shaders
            // keep whatever globals were set last.
            this.Vignette = this.vignette;
            this.Mech = this.mech;
        }
    }
}
