using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// A looping scenery animation (a turning radar dish, a swinging sign): rotates its object
    /// about a local axis. A destroyed object's animation is disabled and stops.
    /// </summary>
    public class EnvironmentAnimation : MonoBehaviour
    {
        public Vector3 rotationAxis = Vector3.up;

        /// <summary>
        /// Degrees per second.
        /// </summary>
        public float rotationSpeed = 30f;

        public void Disable()
        {
            base.enabled = false;
        }

        private void Update()
        {
            base.transform.Rotate(this.rotationAxis * (this.rotationSpeed * Time.deltaTime), Space.Self);
        }
    }
}
