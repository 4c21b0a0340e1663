/*
 * Draws a cloud object at reduced resolution. The object's original material renders it into an
 * off-screen texture through a command buffer on the space camera. The renderer itself is switched
 * to an overlay material that receives that texture as _MainTex. The buffer runs before forward
 * transparent geometry and is rebuilt on each OnWillRenderObject call. OnDisable detaches the
 * buffer, frees the texture and the overlay material, and puts the original material back.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering
{
    public class CloudRenderer : MonoBehaviour
    {
        private static readonly CameraEvent cloudCameraEvent = CameraEvent.BeforeForwardAlpha;

        /// <summary>
        /// Shader property names are resolved once to integer IDs, so material calls don't do
        /// string lookups.
        /// </summary>
        static class Uniforms
        {
            internal static readonly int _MainTex = Shader.PropertyToID("_MainTex");
            internal static readonly int _TempRT = Shader.PropertyToID("_TempRT");
            internal static int _Jitter = Shader.PropertyToID("_Jitter");
            internal static int _SharpenParameters = Shader.PropertyToID("_SharpenParameters");
            internal static int _FinalBlendParameters = Shader.PropertyToID("_FinalBlendParameters");
            internal static int _HistoryTex = Shader.PropertyToID("_HistoryTex");
        }

        /// <summary>
        /// Divisor applied to the camera's pixel size to get the off-screen texture size; 2 on a
        /// 1920x1080 camera gives 960x540.
        /// </summary>
        public float factor = 2f;

        private Camera _mainCamera;
        private Camera mainCamera
        {
            get
            {
                // Unity's overloaded == also treats a destroyed camera as null, so a replaced
                // camera is found again by its tag.
                if (_mainCamera == null)
                {
                    _mainCamera = GameObject.FindGameObjectWithTag("SpaceCamera").GetComponent<Camera>();
                }

                return _mainCamera;
            }
        }

        private Renderer _thisRenderer;

        private Renderer thisRenderer
        {
            get
            {
                if (_thisRenderer == null)
                {
                    _thisRenderer = this.GetComponent<Renderer>();
                }

                return _thisRenderer;
            }
        }

        private CommandBuffer _cb;
        private CommandBuffer cb
        {
            get
            {
                if (_cb == null)
                {
                    // Creating the buffer also attaches it to the camera; if no tagged camera
                    // exists, the backing field stays null.
                    InitCommandBuffer();
                }

                return _cb;
            }
        }

        private Material cloudMaterial;
        private Material finalMaterial;

        private RenderTexture cloudRenderTexture;

        private void InitCommandBuffer()
        {
            if (mainCamera == null)
            {
                return;
            }

            _cb = new CommandBuffer();
            _cb.name = "Cloud Rendering Buffer";

            mainCamera.AddCommandBuffer(cloudCameraEvent, _cb);
        }

        void OnWillRenderObject()
        {
            if (finalMaterial == null)
            {
                finalMaterial = new Material(Shader.Find("Hidden/BT-PlanetCloudOverlay"));
                // The original material must be read before the swap below, because it draws the
                // clouds into the texture and OnDisable restores it.
                cloudMaterial = thisRenderer.sharedMaterial;
                thisRenderer.sharedMaterial = finalMaterial;
            }

            int width = Mathf.RoundToInt(mainCamera.pixelWidth / factor);
            int height = Mathf.RoundToInt(mainCamera.pixelHeight / factor);
            // The texture is recreated when missing, lost by the graphics device, or when the
            // camera size changes, and the overlay material is pointed at each new texture.
            if (cloudRenderTexture == null || !cloudRenderTexture.IsCreated() || cloudRenderTexture.width != width || cloudRenderTexture.height != height)
            {
                DestroyImmediate(cloudRenderTexture);
                cloudRenderTexture = new RenderTexture(width, height, 0, RenderTextureFormat.ARGBHalf, RenderTextureReadWrite.Linear) {name = "Cloud Render Texture : " + width + "x" + height};
                cloudRenderTexture.Create();
                finalMaterial.SetTexture(Uniforms._MainTex, cloudRenderTexture);
            }

            // Cleared on each call so commands from earlier frames don't pile up in the buffer.
            cb.Clear();
            cb.SetRenderTarget(cloudRenderTexture);
            cb.ClearRenderTarget(true, true, new Color(0f, 0f, 0f, 0f));
            cb.DrawRenderer(thisRenderer, cloudMaterial);
        }

        void OnDisable()
        {
            if (finalMaterial != null)
            {
                Destroy(finalMaterial);
                finalMaterial = null;
            }

            if (_cb != null && mainCamera != null)
            {
                mainCamera.RemoveCommandBuffer(cloudCameraEvent, _cb);
                _cb = null;
            }

            if (cloudRenderTexture != null)
            {
                DestroyImmediate(cloudRenderTexture);
                cloudRenderTexture = null;
            }

            if (cloudMaterial != null)
            {
                // Restoring the original material lets a later enable capture it again instead of
                // the destroyed overlay.
                thisRenderer.sharedMaterial = cloudMaterial;
            }
        }
    }
}
