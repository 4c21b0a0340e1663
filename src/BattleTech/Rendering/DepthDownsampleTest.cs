/*
 * Downsamples the camera depth texture with a compute shader into one texel per 16×16 screen tile
 * and shows the result as an image effect, also in edit mode. Each frame OnRenderImage sizes the
 * target with SetRT, dispatches the DepthDownsample kernel into it, then blits it to the screen
 * through pass 1 of a hidden material. The kernel index and the material are created lazily, and
 * both the texture and the material are released in OnDisable.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    [ExecuteInEditMode]
    public class DepthDownsampleTest : MonoBehaviour
    {
        /// <summary>
        /// Side length in pixels of one tile; a 1920×1080 source gives a 120×68 target, since
        /// 1080/16 = 67.5 rounds up.
        /// </summary>
        private static readonly float tileSize = 16f;

        public ComputeShader depthCompute;

        /// <summary>
        /// -1 means not looked up yet; the getter keeps retrying until depthCompute is assigned.
        /// </summary>
        private int _kernel = -1;
        private Material _depthDownsampleMaterial;

        private RenderTexture downsampleRT;

        private int kernel
        {
            get
            {
                if (_kernel == -1 && depthCompute != null)
                {
                    _kernel = depthCompute.FindKernel("DepthDownsample");
                }
                return _kernel;
            }
        }

        private Material depthDownsampleMaterial
        {
            get
            {
                if (_depthDownsampleMaterial == null)
                {
                    _depthDownsampleMaterial = new Material(Shader.Find("Hidden/BT-DepthDownsample"));
                }
                return _depthDownsampleMaterial;
            }
        }

        private void SetRT(RenderTexture source)
        {
            var width = Mathf.CeilToInt(source.width / tileSize);
            var height = Mathf.CeilToInt(source.height / tileSize);
            // Rebuilds only when the texture is missing, not created, resized or not writable;
            // enableRandomWrite is set before Create so the kernel can write into it.
            if (downsampleRT == null || !downsampleRT.IsCreated() ||
                downsampleRT.width != width || downsampleRT.height != height ||
                downsampleRT.enableRandomWrite == false)
            {
                DestroyImmediate(downsampleRT);
                downsampleRT = new RenderTexture(width, height, 0, RenderTextureFormat.RGFloat, RenderTextureReadWrite.Linear);
                downsampleRT.filterMode = FilterMode.Point;
                downsampleRT.wrapMode = TextureWrapMode.Clamp;
                downsampleRT.enableRandomWrite = true;
            }
            downsampleRT.Create();
        }

        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // With no shader or kernel the frame passes through unchanged.
            if (depthCompute == null || kernel == -1)
            {
                Graphics.Blit(source, destination);
                return;
            }

            SetRT(source);

            depthCompute.SetTextureFromGlobal(kernel, "_CameraDepthTexture", "_CameraDepthTexture");
            depthCompute.SetTexture(kernel, "_OutputTex", downsampleRT);
            // Thread group counts equal the target size, so there is one group per tile texel.
            depthCompute.Dispatch(kernel, downsampleRT.width, downsampleRT.height, 1);

            depthDownsampleMaterial.SetTexture("_MainTex", downsampleRT);
            Graphics.Blit(downsampleRT, destination, depthDownsampleMaterial, 1);
        }

        private void OnDisable()
        {
            DestroyImmediate(downsampleRT);
            downsampleRT = null;

            DestroyImmediate(_depthDownsampleMaterial);
            _depthDownsampleMaterial = null;
        }
    }
}
