/*
 * Turns this object to face target every frame, in edit mode too.
 */
using UnityEngine;

namespace BattleTech.Rendering {

    [ExecuteInEditMode]
    public class TargetLook : MonoBehaviour {
        public Transform target;

        void Update() {
            if (target) {
                this.transform.LookAt(target);
            }
        }
    }
}
