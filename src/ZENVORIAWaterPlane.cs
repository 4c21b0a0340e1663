/*
 * Prepares water plane objects for mesh generation, in edit mode as well as play mode. Awake makes
 * sure the first renderer in the plane's hierarchy carries a WaterRenderer. SetupWaterPlane wraps
 * a plane in a new "Water_Group" parent holding a WaterGenerator unless that is already in place.
 * SetupAllWaterPlanes reverts every generator, rebuilds these groups, then generates every
 * generator's water mesh, in that order.
 */
using BattleTech.Rendering;
using System;
using UnityEngine;

[ExecuteInEditMode()]
public class ZENVORIAWaterPlane : MonoBehaviour
{
    private Renderer waterRenderer;
    private static readonly string parentName = "Water_Group";

    private void Awake()
    {
        // Includes this object itself; a Renderer must exist here or on a child, or the
        // WaterRenderer lookup below throws.
        this.waterRenderer = base.gameObject.GetComponentInChildren<Renderer>();
        WaterRenderer component = this.waterRenderer.gameObject.GetComponent<WaterRenderer>();
        if (component == null)
        {
            this.waterRenderer.gameObject.AddComponent<WaterRenderer>();
        }
    }

    public void SetupWaterPlane()
    {
        // A plane is wrapped only when its parent neither has the group name nor holds a
        // WaterGenerator, so repeated calls don't nest groups. The plane must have a parent
        // transform.
        if (!(base.transform.parent.name == parentName) && (base.transform.parent.gameObject.GetComponent<WaterGenerator>() == null))
        {
            GameObject gameobject = new GameObject {
                name = parentName
            };
            gameobject.layer = LayerMask.NameToLayer("Water");
            // The new group is inserted between the old parent and the plane, and both are put on
            // the Water layer.
            gameobject.transform.parent = base.transform.parent;
            base.transform.parent = gameobject.transform;
            WaterGenerator generator = gameobject.AddComponent<WaterGenerator>();
            generator.waterPlane = base.gameObject;
            base.gameObject.layer = LayerMask.NameToLayer("Water");
        }
    }

    public static void SetupAllWaterPlanes()
    {
        WaterGenerator[] generatorArray = UnityEngine.Object.FindObjectsOfType<WaterGenerator>();
        foreach (WaterGenerator generator in generatorArray)
        {
            generator.Revert();
        }
        ZENVORIAWaterPlane[] waterPlaneArray = UnityEngine.Object.FindObjectsOfType<ZENVORIAWaterPlane>();
        foreach (ZENVORIAWaterPlane plane in waterPlaneArray)
        {
            plane.SetupWaterPlane();
        }
        // Generators are looked up again so the ones just created by SetupWaterPlane also get
        // their mesh generated.
        generatorArray = UnityEngine.Object.FindObjectsOfType<WaterGenerator>();
        foreach (WaterGenerator generator2 in generatorArray)
        {
            generator2.GenerateWaterMesh();
        }
    }
}
