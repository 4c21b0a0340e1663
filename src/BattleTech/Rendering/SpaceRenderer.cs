/*
 * Draws a second camera into an offscreen texture and shows that texture through a hidden display
 * shader on this object's MeshRenderer. The texture matches the main camera's pixel size and is
 * rebuilt whenever that size changes. OnWillRenderObject points the camera at the current texture
 * each time this object is about to be drawn, and RenderCamera also renders the camera right away.
 * OnDisable detaches the camera and frees the texture and material.
 */
using UnityEngine;

namespace BattleTech.Rendering {

    [ExecuteInEditMode]
    public class SpaceRenderer : MonoBehaviour {

        public Camera spaceCamera;

        Camera _mainCamera;

        Camera mainCamera {
            get {
                if (_mainCamera == null) {
                    _mainCamera = Camera.main;
                }
                return _mainCamera; }
        }

        MeshRenderer _spaceRenderer;

        MeshRenderer spaceRenderer {
            get {
                if (_spaceRenderer == null) {
                    _spaceRenderer = GetComponent<MeshRenderer>();
                }
                return _spaceRenderer;
            }
        }

        Material _spaceMaterial;

        Material spaceMaterial {
            get {
                if (_spaceMaterial == null) {
                    _spaceMaterial = new Material(Shader.Find("Hidden/BT-SpaceDisplay"));
                }
                return _spaceMaterial;
            }
        }

        RenderTexture _spaceRT;

        RenderTexture spaceRT {
            get {
                // The texture is rebuilt when it is missing, was lost, or no longer matches the
                // main camera. For example, a resize from 1920x1080 to 1280x720 replaces it with
                // one named "Space RT: 1280x720".
                if (_spaceRT == null || !_spaceRT.IsCreated() || _spaceRT.width != mainCamera.pixelWidth || _spaceRT.height != mainCamera.pixelHeight) {
                    if (_spaceRT != null) {
                        if (spaceCamera) {
                            // Detach the camera before destroying, so it never keeps a destroyed
                            // texture as its target.
                            spaceCamera.targetTexture = null;
                        }
                        DestroyImmediate(_spaceRT);
                    }
                    // A 24-bit depth buffer and a half-float, linear colour buffer with no
                    // mipmaps.
                    _spaceRT = new RenderTexture(mainCamera.pixelWidth, mainCamera.pixelHeight, 24, RenderTextureFormat.ARGBHalf, RenderTextureReadWrite.Linear) {
                        name = "Space RT: " + mainCamera.pixelWidth + "x" + mainCamera.pixelHeight,
                        filterMode = FilterMode.Bilinear,
                        wrapMode = TextureWrapMode.Clamp,
                        useMipMap = false
                    };
                    _spaceRT.Create();
                }
                return _spaceRT;
            }
        }

        void OnEnable() {
            spaceRenderer.sharedMaterial = spaceMaterial;
            spaceCamera.targetTexture = spaceRT;
        }

        void OnWillRenderObject() {
            if (spaceCamera == null) {
                return;
            }
            // Reading spaceRT here also rebuilds it after a resize, so the camera and material
            // always share the current texture.
            spaceCamera.targetTexture = spaceRT;
            spaceMaterial.SetTexture("_MainTex", spaceRT);
        }

        public void RenderCamera() {
            if (spaceCamera == null) {
                return;
            }
            spaceCamera.targetTexture = spaceRT;
            spaceCamera.Render();
            spaceMaterial.SetTexture("_MainTex", spaceRT);
        }

        void OnDisable() {
            if (spaceCamera) {
                spaceCamera.targetTexture = null;
            }
            // The field is checked rather than the property, so disabling never creates a texture
            // only to destroy it.
            if (_spaceRT != null) {
                DestroyImmediate(_spaceRT);
                _spaceRT = null;
            }
            if (_spaceMaterial != null) {
                DestroyImmediate(_spaceMaterial);
                _spaceMaterial = null;
            }
        }

    }
}
