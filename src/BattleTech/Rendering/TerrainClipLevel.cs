using UnityEngine;

namespace BattleTech.Rendering {
    public class TerrainClipLevel : MonoBehaviour {

        // one base quad is 2m x 2m
        // vertexPerMeter : x means that x more vertices will be added for each meter in the x and z direction
        // vertexPerMeter = 0 : Base quad
        // vertexPerMeter = 1 : 4 quads (9 vertices)
        // vertexPerMeter = 2 : 16 quads (25 vertices)

        //The trim quads that should be behind the clip level.
        //Trim quads close the hole between a clip level and the next bigger one by filling a L shape with two quads. (found in Assets/Rendering/Terrain/TerrainClipLevelPrototype)
        public Transform trim0, trim1;

        /// <summary>
        /// Each array needs at least 4 entries, one per trim case below.
        /// </summary>
        public Vector3[] trim0pos, trim1pos;
        public float vertexPerMeter = 1.0f;

        Transform _mainCamera;

        Transform mainCamera {
            get {
                if (_mainCamera != null && !(_mainCamera.gameObject.activeInHierarchy))
                {
                    _mainCamera = null;
                }
                if (_mainCamera == null && Camera.main != null && Camera.main.isActiveAndEnabled)
                {
                    _mainCamera = Camera.main.transform;
                }
                return _mainCamera;
            }
        }

        Transform _thisTransform;

        Transform thisTransform {
            get {
                if (_thisTransform == null) {
                    _thisTransform = transform;
                }
                return _thisTransform; }
        }

        TerrainClipRoot _clipRoot;

        TerrainClipRoot clipRoot
        {
            get
            {
                if (_clipRoot == null && transform.parent != null)
                {
                    _clipRoot = transform.parent.GetComponent<TerrainClipRoot>();
                }
                return _clipRoot;
            }
        }

        /// <summary>
        /// Snaps x and z up to the next multiple of vertexPerMeter and drops y. Example: x=5.3 with
        /// step 2 gives 2.65, ceiled to 3, so 6. A step of 0 divides by zero.
        /// </summary>
        Vector3 CalculatePosition(Vector3 cameraPosition, float vertexPerMeter) {
            cameraPosition /= vertexPerMeter;
            cameraPosition.x = Mathf.Ceil(cameraPosition.x);

            cameraPosition.y = 0f;
            cameraPosition.z = Mathf.Ceil(cameraPosition.z);

            cameraPosition *= vertexPerMeter;
            return cameraPosition;
        }

        /// <summary>
        /// LateUpdate lets the camera move this frame before the level follows it.
        /// </summary>
        void LateUpdate() {

            if(mainCamera == null) {
                return;
            }

            //Get the ceiled position of the camera on the xz-Plane
            Vector3 cameraPos = mainCamera.position;

            if (clipRoot != null)
            {
                cameraPos = clipRoot.cameraFocus;
            }

            Vector3 finalPos = CalculatePosition(cameraPos, vertexPerMeter);
            // Snapping to twice the step shows where the level sits within the coarser grid.
            // Example: x=5.3, step 2 gives 6, while step 4 gives 8, so x differs. The four
            // equal/differ combinations of x and z pick the four trim placements.
            Vector3 finalPostrim = CalculatePosition(cameraPos, vertexPerMeter * 2);
            thisTransform.position = finalPos;

            // The level still follows the camera when trims are unset.
            if (trim0 == null || trim1 == null) {
                return;
            }

            //TRIM SWITCHING
            //Each trim can be in 4 positions, that depends from which direction of the forward vector the camera is coming.
            if (finalPos.x == finalPostrim.x && finalPos.z == finalPostrim.z) {
                trim0.localPosition = trim0pos[0];
                trim1.localPosition = trim1pos[0];
            }else if(finalPos.x == finalPostrim.x && finalPos.z != finalPostrim.z) {
                trim0.localPosition = trim0pos[1];
                trim1.localPosition = trim1pos[1];
            }else if(finalPos.x != finalPostrim.x && finalPos.z != finalPostrim.z) {
                trim0.localPosition = trim0pos[2];
                trim1.localPosition = trim1pos[2];
            }else if(finalPos.x != finalPostrim.x && finalPos.z == finalPostrim.z) {
                trim0.localPosition = trim0pos[3];
                trim1.localPosition = trim1pos[3];
            }
        }
    }
}
