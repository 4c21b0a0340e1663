using UnityEngine;

namespace BattleTech.Rendering.UI
{
    /// <summary>
    /// The two UI cameras: the in-world UI camera follows the main camera (same pose and field of
    /// view) every frame, and the screen UI camera can draw into a screen-sized render texture
    /// that the post-process composites.
    /// </summary>
    public class UICameraRenderer : MonoBehaviour
    {
        public static UICameraRenderer Instance { get; private set; }

        public static bool HasInstance
        {
            get { return Instance != null; }
        }

        public Camera InWorldCamera;

        public Camera UICamera;

        public Camera mainCamera;

        private RenderTexture uiTexture;

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
            if (this.uiTexture != null)
            {
                this.uiTexture.Release();
                this.uiTexture = null;
            }
        }

        /// <summary>
        /// A texture the size of the screen (made again when the screen size changed) becomes the
        /// UI camera's target.
        /// </summary>
        public void EnableRenderTexture()
        {
            if (this.UICamera == null)
            {
                return;
            }
            int width = Mathf.Max(1, Screen.width);
            int height = Mathf.Max(1, Screen.height);
            if (this.uiTexture == null || this.uiTexture.width != width || this.uiTexture.height != height)
            {
                if (this.uiTexture != null)
                {
                    this.uiTexture.Release();
                }
                this.uiTexture = new RenderTexture(width, height, 24);
                this.uiTexture.name = "UICameraRenderer";
            }
            this.UICamera.targetTexture = this.uiTexture;
            Shader.SetGlobalTexture("_BT_UITexture", this.uiTexture);
        }

        public void UpdateLoop()
        {
            Camera main = this.mainCamera != null ? this.mainCamera : Camera.main;
            if (main == null || this.InWorldCamera == null || this.InWorldCamera == main)
            {
                return;
            }
            this.InWorldCamera.transform.position = main.transform.position;
            this.InWorldCamera.transform.rotation = main.transform.rotation;
            this.InWorldCamera.fieldOfView = main.fieldOfView;
            this.InWorldCamera.nearClipPlane = main.nearClipPlane;
            this.InWorldCamera.farClipPlane = main.farClipPlane;
        }

        private void LateUpdate()
        {
            this.UpdateLoop();
        }
    }
}
