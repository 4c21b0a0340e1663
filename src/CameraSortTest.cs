/*
 * Turns off distance-based opaque sorting on this object's camera, if it has one.
 */
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteInEditMode]
public class CameraSortTest : MonoBehaviour {
    void OnEnable() {
        Camera cam = GetComponent<Camera>();
        if (cam != null) {
            cam.opaqueSortMode = OpaqueSortMode.NoDistanceSort;
        }
    }
}
