/*
 * Each frame turns this object to face the main camera, doing nothing when no main camera exists.
 */
using UnityEngine;

namespace BattleTech.UI {
    public class SimpleBillboard : MonoBehaviour {
        private Transform target;

        private void Update() {
            this.target = ((Camera.main != null) ? Camera.main.transform : null);
            if (this.target != null) {
                base.transform.LookAt(this.target);
            }
        }
    }
}
