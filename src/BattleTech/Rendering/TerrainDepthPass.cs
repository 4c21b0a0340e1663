/*
 * Each time a camera is about to draw this renderer, it hands the renderer to a BTCustomRenderer
 * prepass together with TerrainClipRoot's depthPrepass material. Scene-view cameras use a
 * BTCustomRenderer found on the first scene camera seen and cached. All other cameras use the one
 * on Camera.main. The clip root and the prepass material are found lazily, and nothing is
 * registered until both the material and a custom renderer exist.
 */
using UnityEngine;

namespace BattleTech.Rendering {
    public class TerrainDepthPass : MonoBehaviour {
        TerrainClipRoot _clipRoot;

        TerrainClipRoot clipRoot {
            get {
                if (_clipRoot == null)
                {
                    _clipRoot = FindObjectOfType<TerrainClipRoot>();
                }
                return _clipRoot; }
        }

        BTCustomRenderer _customRenderer;

        BTCustomRenderer customRenderer {
            get {
                if (_customRenderer == null && Camera.main != null) {
                    _customRenderer = Camera.main.GetComponent<BTCustomRenderer>();
                }
                return _customRenderer; }
        }

        BTCustomRenderer sceneCustomRenderer;

        Renderer _thisRenderer;

        Renderer thisRenderer {
            get {
                if (_thisRenderer == null)
                {
                    _thisRenderer = GetComponent<Renderer>();
                }
                return _thisRenderer; }
        }

        Material prepassMaterial;

        void OnWillRenderObject() {
            // Looked up once from the first scene-view camera that draws this object, then reused.
            if (Camera.current.cameraType == CameraType.SceneView && sceneCustomRenderer == null) {
                sceneCustomRenderer = Camera.current.GetComponent<BTCustomRenderer>();
            }
            BTCustomRenderer rend = Camera.current.cameraType == CameraType.SceneView ? sceneCustomRenderer : customRenderer;
            // The material is fetched only once; after that the cached reference is used even if
            // the clip root changes.
            if (prepassMaterial == null && clipRoot != null)
            {
                prepassMaterial = clipRoot.depthPrepass;
            }
            if (prepassMaterial != null && rend != null) {
                rend.AddPrepassRenderer(Camera.current, thisRenderer, prepassMaterial);
            }
        }
    }
}
