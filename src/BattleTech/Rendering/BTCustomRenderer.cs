using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The camera's custom render pass. It collects the renderers that want a depth prepass for the
    /// frame (with their prepass material), hands the effects' brightness multiplier to particle
    /// renderers and pushes the ambient lighting to the shaders as spherical-harmonic
    /// coefficients. RenderingStarted turns true once any camera pass has run.
    /// </summary>
    public class BTCustomRenderer : MonoBehaviour
    {
        public struct PrepassEntry
        {
            public Camera camera;
            public Renderer renderer;
            public Material material;
        }

        private static readonly int VFXMultiplierID = Shader.PropertyToID("_VFXMultiplier");

        /// <summary>
        /// Brightness of effects relative to the scene (exposure compensation).
        /// </summary>
        public static float VFXMultiplier = 1f;

        public static bool RenderingStarted { get; private set; }

        private readonly List<PrepassEntry> prepassRenderers = new List<PrepassEntry>();

        /// <summary>
        /// The prepass list of the frame being built.
        /// </summary>
        public List<PrepassEntry> PrepassRenderers
        {
            get { return this.prepassRenderers; }
        }

        public void AddPrepassRenderer(Camera camera, Renderer renderer, Material material)
        {
            if (renderer == null || material == null)
            {
                return;
            }
            for (int i = 0; i < this.prepassRenderers.Count; i++)
            {
                if (this.prepassRenderers[i].renderer == renderer && this.prepassRenderers[i].camera == camera)
                {
                    return;
                }
            }
            this.prepassRenderers.Add(new PrepassEntry { camera = camera, renderer = renderer, material = material });
        }

        /// <summary>
        /// A frame has been drawn: the prepass list starts over for the next one.
        /// </summary>
        private void LateUpdate()
        {
            RenderingStarted = true;
            this.prepassRenderers.Clear();
        }

        /// <summary>
        /// Sets the current multiplier on every renderer of the particle system and its children.
        /// </summary>
        public static void SetVFXMultiplier(ParticleSystem particles)
        {
            if (particles == null)
            {
                return;
            }
            Renderer[] renderers = particles.GetComponentsInChildren<Renderer>(true);
            MaterialPropertyBlock block = new MaterialPropertyBlock();
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].GetPropertyBlock(block);
                block.SetFloat(VFXMultiplierID, VFXMultiplier);
                renderers[i].SetPropertyBlock(block);
            }
        }

        /// <summary>
        /// The trilight ambient (sky, equator, ground) as the first two SH bands: the constant term
        /// is the average, the vertical term the sky-to-ground difference.
        /// </summary>
        public static void SetSHCoefficients()
        {
            Color sky = RenderSettings.ambientSkyColor * RenderSettings.ambientIntensity;
            Color equator = RenderSettings.ambientEquatorColor * RenderSettings.ambientIntensity;
            Color ground = RenderSettings.ambientGroundColor * RenderSettings.ambientIntensity;
            if (RenderSettings.ambientMode == UnityEngine.Rendering.AmbientMode.Flat)
            {
                sky = equator = ground = RenderSettings.ambientLight * RenderSettings.ambientIntensity;
            }
            Color average = (sky + equator * 2f + ground) * 0.25f;
            Color vertical = (sky - ground) * 0.5f;
            Shader.SetGlobalVector("unity_SHAr", new Vector4(0f, vertical.r, 0f, average.r));
            Shader.SetGlobalVector("unity_SHAg", new Vector4(0f, vertical.g, 0f, average.g));
            Shader.SetGlobalVector("unity_SHAb", new Vector4(0f, vertical.b, 0f, average.b));
        }
    }
}
