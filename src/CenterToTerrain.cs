/*
 * Places the object at the horizontal center of the active terrain, raised height units above the
 * sampled ground, whenever it is enabled or edited in the inspector, including in edit mode.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

[ExecuteInEditMode]
public class CenterToTerrain : MonoBehaviour
{
    public float height = 2f;

    void SetHeight()
    {
        if (Terrain.activeTerrain == null)
        {
            return; // Can't find terrain
        }

        Vector3 pos = Terrain.activeTerrain.transform.position;
        pos.x += Terrain.activeTerrain.terrainData.size.x / 2f;
        pos.z += Terrain.activeTerrain.terrainData.size.z / 2f;

        pos.y += (Terrain.activeTerrain.SampleHeight(pos)) + height;
        this.transform.position = pos;
    }

    void OnEnable()
    {
        SetHeight();
    }

    void OnValidate()
    {
        SetHeight();
    }
}
