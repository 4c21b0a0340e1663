/*
 * Each frame, sets this object's yaw from the main camera's aspect ratio. The yaw runs from
 * startRotation at 16:9 to endRotation at 21:9, and Lerp clamps outside that range. Example: ratio
 * 2.0 gives (2 - 1.778) / 0.556 = 0.4, so 8 degrees with the defaults.
 */
using UnityEngine;

namespace BattleTech {
    public class CameraAnchorAR : MonoBehaviour {
        public float startRotation;
        public float endRotation = 20f;

        private float ar;

        private Vector3 eulerAngles;

        private Camera mainCamera;

        public CameraAnchorAR() {
        }

        private static float Remap(float value, float low1, float high1, float low2, float high2) {
            return low2 + (value - low1) * (high2 - low2) / (high1 - low1);
        }

        private void Update() {
            // Camera.main is cached and looked up again while it is null.
            if (this.mainCamera == null) {
                this.mainCamera = Camera.main;
            }
            if (this.mainCamera == null) {
                return;
            }
            this.ar = (float)this.mainCamera.pixelWidth / (float)this.mainCamera.pixelHeight;
            float blend = CameraAnchorAR.Remap(this.ar, 1.77777779f, 2.33333325f, 0f, 1f);
            this.eulerAngles = base.transform.eulerAngles;
            this.eulerAngles.y = Mathf.Lerp(this.startRotation, this.endRotation, blend);
            base.transform.eulerAngles = this.eulerAngles;
        }
    }
}
