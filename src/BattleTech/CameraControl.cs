using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The combat camera rig: knows the main camera, the combatants it frames while targeting, and
    /// sums the camera shakes (each one fades out linearly over its duration and weakens with the
    /// distance of its origin from the camera).
    /// </summary>
    public class CameraControl : MonoBehaviour
    {
        public enum CameraState
        {
            Combat,
            Ship,
            MechLab,
            NavScreen
        }

        private class CameraShake
        {
            public float strength;
            public float duration;
            public float elapsed;
            public Vector3 origin;
        }

        public static CameraControl Instance { get; private set; }

        public Camera mainCamera;

        /// <summary>
        /// A shake this far from the camera (in m) or further is not felt.
        /// </summary>
        public float shakeFalloffDistance = 500f;

        private readonly List<CameraShake> shakes = new List<CameraShake>();

        private readonly List<ICombatant> targets = new List<ICombatant>();

        public List<ICombatant> Targets
        {
            get { return this.targets; }
        }

        /// <summary>
        /// The current sum of all shakes, felt at the camera.
        /// </summary>
        public float ShakeStrength { get; private set; }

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
        }

        public Camera GetMainCamera()
        {
            if (this.mainCamera == null)
            {
                this.mainCamera = base.GetComponentInChildren<Camera>();
            }
            if (this.mainCamera == null)
            {
                this.mainCamera = Camera.main;
            }
            return this.mainCamera;
        }

        public void SetTargets(IEnumerable<ICombatant> newTargets)
        {
            this.targets.Clear();
            if (newTargets != null)
            {
                this.targets.AddRange(newTargets);
            }
        }

        public void ClearTargets()
        {
            this.targets.Clear();
        }

        public void AddCameraShake(float strength, float duration, Vector3 origin)
        {
            if (strength <= 0f || duration <= 0f)
            {
                return;
            }
            this.shakes.Add(new CameraShake { strength = strength, duration = duration, origin = origin });
            this.ShakeStrength = this.ComputeStrength();
        }

        private float ComputeStrength()
        {
            Vector3 cameraPosition = base.transform.position;
            float total = 0f;
            for (int i = 0; i < this.shakes.Count; i++)
            {
                CameraShake shake = this.shakes[i];
                float fade = 1f - Mathf.Clamp01(shake.elapsed / shake.duration);
                float falloff = 1f - Mathf.Clamp01(Vector3.Distance(cameraPosition, shake.origin) / this.shakeFalloffDistance);
                total += shake.strength * fade * falloff;
            }
            return total;
        }

        private void Update()
        {
            for (int i = this.shakes.Count - 1; i >= 0; i--)
            {
                this.shakes[i].elapsed += Time.deltaTime;
                if (this.shakes[i].elapsed >= this.shakes[i].duration)
                {
                    this.shakes.RemoveAt(i);
                }
            }
            this.ShakeStrength = this.ComputeStrength();
        }
    }
}
