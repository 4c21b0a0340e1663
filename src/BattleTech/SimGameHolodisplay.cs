/*
 * Drives the glitch flicker on a hologram renderer. It alternates a normal phase lasting between
 * minNormalTime and maxNormalTime seconds with a glitch phase lasting between minGlitchTime and
 * maxGlitchTime, switching _GlitchIntensity between 0 and 1 on one MaterialPropertyBlock.
 * SetTexture swaps the displayed texture at any time without resetting the current phase.
 */
using System;
using UnityEngine;
using BattleTech;
using BattleTech.UI;


namespace BattleTech {
    public class SimGameHolodisplay : MonoBehaviour {

        private static class Uniforms {
            internal static readonly int _MainTex = Shader.PropertyToID("_MainTex");
            internal static readonly int _GlitchIntensity = Shader.PropertyToID("_GlitchIntensity");
        }

        public float minGlitchTime = 0.1f;
        public float maxGlitchTime = 0.2f;

        public float minNormalTime = 1f;
        public float maxNormalTime = 5f;
   
        private MaterialPropertyBlock mpb;
        public Renderer holoRender;

        private Texture2D holoTexture;
        private float startTime;

        private float currentLength = 0;
        private bool isGlitch = false;

        /// <summary>
        /// Both values are written on every call because the whole block is set on the renderer; a
        /// null texture shows as black.
        /// </summary>
        private void SetPropertyBlock(bool glitch) {
            if (mpb == null) {
                mpb = new MaterialPropertyBlock();
            }

            if (this.holoTexture != null) {
                mpb.SetTexture(Uniforms._MainTex, this.holoTexture);
            } else {
                mpb.SetTexture(Uniforms._MainTex, Texture2D.blackTexture);
            }
            
            mpb.SetFloat(Uniforms._GlitchIntensity, (glitch ? 1f : 0));
            holoRender.SetPropertyBlock(mpb);
        }

        public void SetTexture(Texture2D newTexture) {
            this.holoTexture = newTexture;
            if (this.holoTexture != null) {
                this.holoTexture.wrapMode = TextureWrapMode.Repeat;
            }
            this.SetPropertyBlock(this.isGlitch);
        }

        private void OnEnable() {
            if (mpb == null) {
                mpb = new MaterialPropertyBlock();
            }

            // startTime is not reset here, so after a late enable the first Update may switch to a
            // glitch at once.
            currentLength = UnityEngine.Random.Range(minNormalTime, maxNormalTime);
            
        }

        /// <summary>
        /// Example with the defaults: a normal phase of 3.2 s ends once Time.time passes startTime
        /// + 3.2, a glitch of 0.1 to 0.2 s follows, and then a new normal phase starts.
        /// </summary>
        void Update() {
            float deltaT = Time.time - startTime;
            if (this.isGlitch) {
                if (deltaT > currentLength) {
                    startTime = Time.time;
                    isGlitch = false;
                    currentLength = UnityEngine.Random.Range(minNormalTime, maxNormalTime);
                    SetPropertyBlock(isGlitch);
                }
            } else {
                if (deltaT > currentLength) {
                    startTime = Time.time;
                    isGlitch = true;
                    currentLength = UnityEngine.Random.Range(minGlitchTime, maxGlitchTime);
                    SetPropertyBlock(isGlitch);
                }
            }
        }

        /// <summary>
        /// Clearing the block and setting it again returns the renderer to its material's own
        /// values while disabled.
        /// </summary>
        private void OnDisable() {
            if (mpb != null) {
                mpb.Clear();
                holoRender.SetPropertyBlock(mpb);
            }
        }

        private void OnDestroy() {
            this.holoTexture = null;
        }

    }
}
