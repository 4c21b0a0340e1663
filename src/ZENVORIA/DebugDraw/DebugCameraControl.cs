/*
 * Drives a secondary overhead camera that follows the main camera and renders without fog. It
 * either hovers straight above the main camera or looks down while turning with its heading. Size
 * settings trade viewport and draw order between the two cameras.
 */
using System;
using UnityEngine;

namespace ZENVORIA.DebugDraw
{
    public class DebugCameraControl : MonoBehaviour
    {
        public GameObject target;
        public DebugCameraMode mode;
        public DebugCameraSize size;

        private bool revertFogState = false;
        private Rect fullViewport;
        private Rect cornerViewport;
        private Rect tinyViewport;

        private float offsetHeight = 124;
        private float offsetBack = 8;

        void Start()
        {
            target = Camera.main.gameObject;
            revertFogState = RenderSettings.fog;
            fullViewport = new Rect(0, 0, 1, 1);
            cornerViewport = new Rect(0, 0, 0.5f, 0.5f);
            tinyViewport = new Rect(0, 0, 0.25f, 0.25f);
        }

        void Update()
        {
            switch (mode)
            {
                case DebugCameraMode.SKYLOCK:
                    // Only the position follows the target, and the rotation is left as it is.
                    transform.position = target.transform.position + offsetHeight * Vector3.up;
                    break;
                case DebugCameraMode.SKYROTATE:
                    {
                        // The forward vector is flattened so the target's pitch does not tilt the
                        // view. The camera looks straight down with that heading as screen-up and
                        // sits offsetBack units ahead along it.
                        Vector3 f = target.transform.forward;
                        f.y = 0;
                        f = Vector3.Normalize(f);

                        Quaternion rot = transform.rotation;
                        rot.SetLookRotation(-Vector3.up, f);
                        transform.position = target.transform.position + offsetHeight * Vector3.up + offsetBack * f;
                        transform.rotation = rot;
                    }
                    break;
            }
        }

        void OnPreRender()
        {
            // Fog is off only for this camera's render and is restored afterwards, so other
            // cameras keep the scene setting.
            revertFogState = RenderSettings.fog;
            RenderSettings.fog = false;
        }

        void OnPostRender()
        {
            RenderSettings.fog = revertFogState;
        }

        public void Zoom(float diff)
        {
            // Height never drops below 1, and the clip planes bracket it by 18 units. At height
            // 124 they are 106 and 142, and at 10 they are 1 and 28.
            offsetHeight = Mathf.Max(1, offsetHeight + diff);
            GetComponent<Camera>().nearClipPlane = Mathf.Max(1, offsetHeight - 18);
            GetComponent<Camera>().farClipPlane = offsetHeight + 18;
        }

        private void CycleSize()
        {
            int numSizes = Enum.GetValues(typeof(DebugCameraSize)).Length;
            int index = Convert.ToInt32(size);
            // Wraps from the last size back to 0, which relies on the enum values running from 0
            // to count minus one.
            index = index == numSizes - 1 ? 0 : index + 1;
            SetCameraSize((DebugCameraSize)index);
        }

        private void SetCameraSize(DebugCameraSize size)
        {
            this.size = size;
            GetComponent<Camera>().enabled = size != DebugCameraSize.OFF;

            // In FULL the debug camera fills the screen underneath while the main camera shrinks
            // to the bottom-left quarter on top. Every other size reverses that layering.
            if (size == DebugCameraSize.FULL)
            {
                Camera.main.rect = tinyViewport;
                Camera.main.depth = 1;
                GetComponent<Camera>().depth = 0;
            }

            if (size != DebugCameraSize.FULL)
            {
                Camera.main.rect = fullViewport;
                Camera.main.depth = 0;
                GetComponent<Camera>().depth = 1;
            }

            switch (size)
            {
                case DebugCameraSize.TINY: GetComponent<Camera>().rect = tinyViewport; break;
                case DebugCameraSize.CORNER: GetComponent<Camera>().rect = cornerViewport; break;
                case DebugCameraSize.FULL: GetComponent<Camera>().rect = fullViewport; break;
                default: break;
            }
        }
    }
}
