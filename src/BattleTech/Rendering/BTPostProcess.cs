/*
 * Holds the post-process settings as serializable structs that start from their defaults.
 * LateUpdate pushes the settings structs to shader globals only while the dirty flag is set,
 * through ApplySettings. Fade, character slide and the two textures are pushed on every frame.
 * ApplySettings also sets BTCustomRenderer.VFXMultiplier to the reciprocal of exposure, so effects
 * brightness follows the tonemapper.
 */
using System;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The camera's post-process stack: tonemapping, bloom, colour grading and lens flares, the
    /// screen fade and the sim game's character slide and gradient. SetDirty marks the settings
    /// changed; on the next frame they are pushed to the shaders' global values.
    /// </summary>
    public class BTPostProcess : MonoBehaviour
    {
        public enum FlareStreakMode
        {
            None,
            Horizontal,
            Vertical,
            HorizAndVert
        }

        [Serializable]
        public struct TonemapperSettings
        {
            public float exposure;
            public float whitePoint;

            public static TonemapperSettings DefaultSettings
            {
                // With exposure 1, ApplySettings leaves VFXMultiplier at 1.
                get { return new TonemapperSettings { exposure = 1f, whitePoint = 4f }; }
            }
        }

        [Serializable]
        public struct BloomSettings
        {
            public float intensity;
            public float threshold;
            public float radius;

            public static BloomSettings DefaultSettings
            {
                get { return new BloomSettings { intensity = 0.5f, threshold = 1f, radius = 4f }; }
            }
        }

        [Serializable]
        public struct ColorGradingSettings
        {
            public float saturation;
            public float contrast;
            public Color tint;

            public static ColorGradingSettings DefaultSettings
            {
                get { return new ColorGradingSettings { saturation = 1f, contrast = 1f, tint = Color.white }; }
            }
        }

        [Serializable]
        public struct FlareSettings
        {
            public FlareStreakMode streakMode;
            public bool showCores;
            public float intensity;

            public static FlareSettings DefaultSettings
            {
                get { return new FlareSettings { streakMode = FlareStreakMode.Horizontal, showCores = true, intensity = 1f }; }
            }
        }

        /// <summary>
        /// Static, so one quad is built lazily and shared by every instance.
        /// </summary>
        private static Mesh _quadMesh;

        /// <summary>
        /// A unit quad (two triangles, -0.5..0.5 in x and y) that the full-screen and flare passes
        /// draw.
        /// </summary>
        public static Mesh quadMesh
        {
            get
            {
                if (_quadMesh == null)
                {
                    _quadMesh = new Mesh();
                    _quadMesh.name = "BTPostProcess quad";
                    _quadMesh.vertices = new Vector3[]
                    {
                        new Vector3(-0.5f, -0.5f, 0f),
                        new Vector3(0.5f, -0.5f, 0f),
                        new Vector3(0.5f, 0.5f, 0f),
                        new Vector3(-0.5f, 0.5f, 0f)
                    };
                    // The UVs follow the corners, so a texture covers the quad once from 0 to 1.
                    _quadMesh.uv = new Vector2[]
                    {
                        new Vector2(0f, 0f),
                        new Vector2(1f, 0f),
                        new Vector2(1f, 1f),
                        new Vector2(0f, 1f)
                    };
                    // Two triangles that share the diagonal from vertex 0 to vertex 2.
                    _quadMesh.triangles = new int[] { 0, 2, 1, 0, 3, 2 };
                }
                return _quadMesh;
            }
        }

        /// <summary>
        /// These are structs: editing a field in place does not set the dirty flag, so call
        /// SetDirty afterwards or the shaders keep the old values.
        /// </summary>
        public TonemapperSettings tonemapper = TonemapperSettings.DefaultSettings;

        public BloomSettings bloom = BloomSettings.DefaultSettings;

        public ColorGradingSettings colorGrading = ColorGradingSettings.DefaultSettings;

        public FlareSettings flareSettings = FlareSettings.DefaultSettings;

        /// <summary>
        /// 0 shows the scene, 1 a black screen.
        /// </summary>
        public float fade;

        public Texture2D gradientTex;

        public bool simGame;

        public Texture simCharTex;

        public float simCharSlide;

        /// <summary>
        /// Starts true so the first LateUpdate pushes the settings.
        /// </summary>
        private bool dirty = true;

        public bool IsDirty
        {
            get { return this.dirty; }
        }

        public void SetDirty()
        {
            this.dirty = true;
        }

        private void OnEnable()
        {
            // Makes the first frame after re-enabling push the settings again.
            this.dirty = true;
        }

        private void LateUpdate()
        {
            if (this.dirty)
            {
                this.ApplySettings();
            }
            // Pushed every frame outside the dirty check, so fade and slide can be animated
            // without SetDirty. Fade is clamped to 0..1 first.
            Shader.SetGlobalFloat("_BT_Fade", Mathf.Clamp01(this.fade));
            Shader.SetGlobalFloat("_BT_SimCharSlide", this.simCharSlide);
            // A null texture is skipped, leaving whatever global texture was set before.
            if (this.gradientTex != null)
            {
                Shader.SetGlobalTexture("_BT_GradientTex", this.gradientTex);
            }
            if (this.simCharTex != null)
            {
                Shader.SetGlobalTexture("_BT_SimCharTex", this.simCharTex);
            }
        }

        public void ApplySettings()
        {
            // The flag is cleared first; calling this directly pushes the values at once and skips
            // the next frame's push.
            this.dirty = false;
            Shader.SetGlobalFloat("_BT_Exposure", this.tonemapper.exposure);
            Shader.SetGlobalFloat("_BT_WhitePoint", this.tonemapper.whitePoint);
            Shader.SetGlobalFloat("_BT_BloomIntensity", this.bloom.intensity);
            Shader.SetGlobalFloat("_BT_BloomThreshold", this.bloom.threshold);
            Shader.SetGlobalFloat("_BT_Saturation", this.colorGrading.saturation);
            Shader.SetGlobalFloat("_BT_Contrast", this.colorGrading.contrast);
            Shader.SetGlobalColor("_BT_Tint", this.colorGrading.tint);
            Shader.SetGlobalFloat("_BT_FlareIntensity", this.flareSettings.intensity);
            // Exposure 2 gives a multiplier of 0.5; exposure 0 or below gives 1, which avoids
            // dividing by zero.
            BTCustomRenderer.VFXMultiplier = this.tonemapper.exposure > 0f ? 1f / this.tonemapper.exposure : 1f;
        }
    }
}
