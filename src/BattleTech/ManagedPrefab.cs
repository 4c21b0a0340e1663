using UnityEngine;

namespace BattleTech {
    /// <summary>
    /// Only the fields below are meant to be set up front; instantiatedObject, siblingDepth and
    /// isVisible describe the live instance.
    /// </summary>
    [System.Serializable]
    public class ManagedPrefab {
        // current settings -- like are we visible, where are we?
        public GameObject instantiatedObject;
        public int siblingDepth;
        public bool isVisible = true;

        //  variables that can be set in the prefab setting.
        //  for consistency the defaults here are Unity defaults.
        public string assetGUID = string.Empty;
        public Vector3 localPosition = Vector3.zero;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;
        public Vector2 anchoredPosition = Vector2.zero;

        public ManagedPrefab(string assetGUID) {
            this.assetGUID = assetGUID;
        }

        public ManagedPrefab() {
        }

        // Used to copy class attributes from a saved object to a "virgin" (reset) object.
        public ManagedPrefab(ManagedPrefab copy) {
            // isVisible is not copied, so the result is always visible. instantiatedObject is a
            // reference to the same GameObject, not a duplicate.
            assetGUID = copy.assetGUID;
            instantiatedObject = copy.instantiatedObject;
            siblingDepth = copy.siblingDepth;
            localPosition = copy.localPosition;
            localRotation = copy.localRotation;
            localScale = copy.localScale;
            anchoredPosition = copy.anchoredPosition;
        }
    }
}
