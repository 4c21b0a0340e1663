/*
 * Groups scene content into bounding spheres, one per direct child or one per explicitBounds
 * entry, and hands them to a Unity CullingGroup measured from Camera.main. When a sphere changes
 * visibility or distance band, the subscribed handlers use the event's index into parallel arrays.
 * They toggle that child's GameObject, its LODGroups (forcing the LOD level to the band) or its
 * loose renderers, and record its band. Awake copies the cull flags and builds the group, and
 * OnValidate rebuilds it when a flag changes. Destroying the group fires a delegate chain that
 * re-enables what each mode touched and drops the arrays.
 */
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine;

/// <summary>
/// Employs Unity's CullingGroup API for distance culling and custom culling effects
/// </summary>
[ExecuteInEditMode]
public class CullingGroupManager : MonoBehaviour
{
    /// <summary>
    /// Band edges in world units from the camera. An event's distance index is the band a sphere
    /// falls in, and beyond the last edge it equals distanceBands.Length, which is 4 with these
    /// defaults.
    /// </summary>
    [Header("Distance Band Settings")]
    public float[] distanceBands =
    {
        25.0f,
        50.0f,
        100.0f,
        200.0f
    };

    private Camera mainCamera;
    private Camera sceneCamera;
    private Camera previewCamera;

    public bool isPreviewing;

    /// <summary>
    /// These arrays are parallel: slot i of each belongs to bounding sphere i, and that is the
    /// index CullingGroup events carry.
    /// </summary>
    protected BoundingSphere[] groupBoundingSpheres;
    public Bounds[] explicitBounds;
    protected GameObject[] activeGroups;
    protected LODGroup[][] activeLods;
    protected Renderer[][] activeRenderers;
    /// <summary>
    /// After each event, this holds the sphere's current band, or -1 once it is past the last band.
    /// </summary>
    public int[] activePositions;

    public bool cullObjects;
    public bool cullLods;
    public bool cullRenderers;

    /// <summary>
    /// Copies of the public flags taken when the group was built, so OnValidate can tell that a
    /// flag was toggled.
    /// </summary>
    private bool doCullObjects;
    private bool doCullLods;
    private bool doCullRenderers;

    public int activeGroupCount;
    protected CullingGroup cullingGroup;

    public bool visualizeCullingSpheres;
    public Color visualizationColor = Color.grey;
    public Color[] visualizationColors =
    {
        Color.blue,
        Color.green,
        Color.yellow,
        Color.red,
    };


    /// <summary>
    /// Chain of ClearActive handlers that DestroyCullingGroup runs to undo culling for each
    /// subscribed mode.
    /// </summary>
    private OnDestroyCullingGroup onDestroyCullingGroup;

    public delegate void OnDestroyCullingGroup();


    /// <summary>
    /// Zeroing the count leaves the existing group reporting no spheres until it is rebuilt.
    /// </summary>
    private void Reset()
    {
        if (cullingGroup != null)
        {
            cullingGroup.SetBoundingSphereCount(0);
        }
    }

    /// <summary>
    /// Under ExecuteInEditMode this also runs in the editor, so the group exists while editing.
    /// </summary>
    private void Awake()
    {
        doCullObjects = cullObjects;
        doCullLods = cullLods;
        doCullRenderers = cullRenderers;
        InitCullingGroup();
    }

    private void OnValidate()
    {
        // prevent negative band distance
        for (int i = 0; i < distanceBands.Length; i++)
        {
            // Example: bands {25, -5, 10} become {25, 25, 25}. The -5 is raised to 0 and then to
            // 25 to match its predecessor, and the 10 is raised to 25 the same way.
            if (distanceBands[i] < 0.0f)
                distanceBands[i] = 0.0f;

            // prevent bands from decreasing
            if (i > 0 && distanceBands[i] < distanceBands[i - 1])
                distanceBands[i] = distanceBands[i - 1];
        }

        if (cullingGroup != null)
        {
            // Pushes edited bands to a live group, so they take effect without a rebuild.
            cullingGroup.SetBoundingDistances(distanceBands);
        }

        // Toggling culltypes
        if (cullObjects != doCullObjects || cullLods != doCullLods || cullRenderers != doCullRenderers)
        {
            // Destroying first lets the old modes' clear handlers restore objects before the new
            // flags and arrays are built.
            DestroyCullingGroup();
            doCullObjects = cullObjects;
            doCullLods = cullLods;
            doCullRenderers = cullRenderers;
            InitCullingGroup();
        }
    }

    /// <summary>
    /// Initializes new CullingGroup, sets the camera, bounding spheres, etc...
    /// </summary>
    private void InitCullingGroup()
    {
        Debug.Log("Init Culling Group");

        // Only one group exists at a time, so callers must destroy the current group before a
        // rebuild takes effect.
        if (cullingGroup != null)
        {
            return;
        }

        // With explicit bounds, only activePositions is filled. The group, LOD and renderer arrays
        // are allocated empty.
        if (explicitBounds != null && explicitBounds.Length > 0)
        {
            InitBoundingSpheresExplicit(explicitBounds);
        }
        else
        {
            InitBoundingSpheres();
        }

        cullingGroup = new CullingGroup();

        GetCamera();

        Debug.Log(cullingGroup.targetCamera);

        cullingGroup.SetBoundingDistances(distanceBands);
        cullingGroup.SetBoundingSpheres(groupBoundingSpheres);
        // Only the first activeGroupCount spheres are tested, which after either init path is all
        // of them.
        cullingGroup.SetBoundingSphereCount(activeGroupCount);

        // Passing false unsubscribes, which removes a switched-off mode's handlers from both the
        // state events and the destroy chain.
        SubscribeOnStateChanged(CullObjects, doCullObjects);
        SubscribeOnDestroyCullingGroup(ClearActiveObjects, doCullObjects);

        SubscribeOnStateChanged(CullLODs, doCullLods);
        SubscribeOnDestroyCullingGroup(ClearActiveLods, doCullLods);

        SubscribeOnStateChanged(CullRenderers, doCullRenderers);
        SubscribeOnDestroyCullingGroup(ClearActiveRenderers, doCullRenderers);

        // Band tracking is subscribed whatever the flags are.
        SubscribeOnStateChanged(CullPositions, true);
        SubscribeOnDestroyCullingGroup(ClearActivePositions, true);
    }

    private void InitBoundingSpheresExplicit(Bounds[] bounds)
    {
        groupBoundingSpheres = new BoundingSphere[bounds.Length];
        activeGroups = new GameObject[groupBoundingSpheres.Length];
        activeLods = new LODGroup[groupBoundingSpheres.Length][];
        activeRenderers = new Renderer[groupBoundingSpheres.Length][];
        activePositions = new int[groupBoundingSpheres.Length];

        for (int i = 0; i < groupBoundingSpheres.Length; i++)
        {
            activePositions[i] = 0;

            // The radius is the length of the half-size vector, so the sphere reaches the box
            // corners; extents (3,4,0) give radius 5.
            groupBoundingSpheres[i] = new BoundingSphere(
                bounds[i].center,
                bounds[i].extents.magnitude);
        }

        activeGroupCount = groupBoundingSpheres.Length;
    }

    /// <summary>
    /// Each direct child becomes one sphere enclosing all renderers beneath it. The per-group
    /// arrays are filled only for the modes enabled in the flags.
    /// </summary>
    private void InitBoundingSpheres()
    {
        // Find all renderers/lodgroups
        groupBoundingSpheres = new BoundingSphere[transform.childCount];
        activeGroups = new GameObject[groupBoundingSpheres.Length];
        activeLods = new LODGroup[groupBoundingSpheres.Length][];
        activeRenderers = new Renderer[groupBoundingSpheres.Length][];
        activePositions = new int[groupBoundingSpheres.Length];
        for (int i = 0; i < groupBoundingSpheres.Length; i++)
        {
            Transform child = transform.GetChild(i);

            // A child with no renderers keeps this empty Bounds, which gives a zero-radius sphere
            // at the world origin.
            Bounds groupBounds = new Bounds();

            Renderer[] childRenderers = child.GetComponentsInChildren<Renderer>();
            if (childRenderers.Length > 0)
            {
                groupBounds = childRenderers[0].bounds;
            }
            if (childRenderers.Length > 1)
            {
                for (int rInd = 1; rInd < childRenderers.Length; rInd++)
                {
                    groupBounds.Encapsulate(childRenderers[rInd].bounds);
                }
            }

            if (doCullObjects)
            {
                activeGroups[i] = child.gameObject;
            }
            if (doCullRenderers)
            {
                activeRenderers[i] = childRenderers;
            }

            // With LOD culling, renderers owned by any LODGroup are left to the LOD handler. Only
            // the remaining ones are kept for renderer culling, replacing the list set above.
            if (doCullLods)
            {
                LODGroup[] childLods = child.GetComponentsInChildren<LODGroup>();

                List<Renderer> usedRenderers = new List<Renderer>();

                for (int lInd = 0; lInd < childLods.Length; lInd++)
                {
                    LOD[] lods = childLods[lInd].GetLODs();
                    for (int rInd = 0; rInd < lods.Length; rInd++)
                    {
                        usedRenderers.AddRange(lods[rInd].renderers);
                    }
                }
                // If no LOD references a renderer, activeLods[i] stays null and activeRenderers[i]
                // keeps whatever was set above.
                if (usedRenderers.Count > 0)
                {
                    List<Renderer> isolatedRenderers = new List<Renderer>();

                    // remove this check if you wish to include the first renderer
                    for (int rInd = 1; rInd < childRenderers.Length; rInd++)
                    {
                        if (!usedRenderers.Contains(childRenderers[rInd]))
                        {
                            isolatedRenderers.Add(childRenderers[rInd]);
                        }
                    }
                    activeLods[i] = childLods;
                    activeRenderers[i] = isolatedRenderers.ToArray();
                }
            }

            activePositions[i] = 0;
            groupBoundingSpheres[i] = new BoundingSphere(
                groupBounds.center,
                groupBounds.extents.magnitude);
        }

        activeGroupCount = groupBoundingSpheres.Length;
    }

    /// <summary>
    /// For adding or removing CullingGroup Events
    /// </summary>
    private void SubscribeOnStateChanged(CullingGroup.StateChanged deleg, bool val)
    {
        if (val)
        {
            cullingGroup.onStateChanged += deleg;
        }
        else
        {
            cullingGroup.onStateChanged -= deleg;
        }
    }

    private void CullObjects(CullingGroupEvent evt)
    {
        // The slot is null when object culling was off at build time or explicit bounds were used,
        // and the check below then does nothing.
        GameObject culledGroup = activeGroups[evt.index];

        if (culledGroup != null && culledGroup.activeSelf != evt.isVisible)
        {
            culledGroup.gameObject.SetActive(evt.isVisible);
        }
    }

    private void CullLODs(CullingGroupEvent evt)
    {
        // Due to CullingGroup limitations only one LOD index per bounding sphere
        // is possible.  In this example, this puts all Renderers at the same LOD
        // level.  In order to individually cull LODs, more than bounding sphere
        // would be needed per group.
        LODGroup[] lodGroup = activeLods[evt.index];
        if (lodGroup != null)
        {
            for (int i = 0; i < lodGroup.Length; i++)
            {
                if (lodGroup[i] == null)
                {
                    continue;
                }

                if (lodGroup[i].enabled != evt.isVisible)
                {
                    lodGroup[i].enabled = evt.isVisible;
                }

                // The band index doubles as the LOD level: in band 1 each group is forced to LOD
                // 1. In a band at or above lodCount, no call is made and the last forced level
                // remains.
                if (lodGroup[i].enabled && lodGroup[i] != null && evt.currentDistance < lodGroup[i].lodCount)
                {
                    lodGroup[i].ForceLOD(evt.currentDistance);
                }
            }
        }
    }

    private void CullRenderers(CullingGroupEvent evt)
    {
        Renderer[] group = activeRenderers[evt.index];
        if (group != null)
        {
            for (int i = 0; i < group.Length; i++)
            {
                if (group[i] == null)
                {
                    continue;
                }

                if (group[i].enabled != evt.isVisible)
                {
                    group[i].enabled = evt.isVisible;
                }
            }
        }
    }

    private void CullPositions(CullingGroupEvent evt)
    {
        // After this method, the entry equals the reported band, or -1 past the last band. With
        // the default bands, a sphere about 60 units away is in band 2 and stores 2. Past 200
        // units the group reports 4, equal to the band count, and -1 is stored.
        int lastState = activePositions[evt.index];
        if (evt.isVisible && lastState < 0)
        {
            activePositions[evt.index] = -1;
        }
        else if (!evt.isVisible && lastState > 0)
        {
            activePositions[evt.index] = 0;
        }

        // Check for distance changes
        if (evt.currentDistance == distanceBands.Length)
        {
            activePositions[evt.index] = -1;
        }
        else if (activePositions[evt.index] != evt.currentDistance)
        {
            activePositions[evt.index] = evt.currentDistance;
        }
    }

    /// <summary>
    /// For adding or removing OnDestroyCullingGroup events
    /// </summary>
    private void SubscribeOnDestroyCullingGroup(OnDestroyCullingGroup deleg, bool val)
    {
        if (val)
        {
            onDestroyCullingGroup += deleg;
        }
        else
        {
            onDestroyCullingGroup -= deleg;
        }
    }

    /// <summary>
    /// Clears out the references to active groups follow dispose of culled objects
    /// </summary>
    private void ClearActiveObjects()
    {
        if (activeGroups != null)
        {
            // Every tracked child is reactivated so nothing stays hidden once culling stops.
            for (int i = 0; i < activeGroups.Length; i++)
            {
                if (activeGroups[i] != null)
                {
                    activeGroups[i].SetActive(true);
                }
            }

            activeGroups = null;
        }
    }

    /// <summary>
    /// Clears out the references to active lods follow dispose of culled objects
    /// </summary>
    private void ClearActiveLods()
    {
        if (activeLods != null)
        {
            for (int i = 0; i < activeLods.Length; i++)
            {
                if (activeLods[i] == null)
                {
                    continue;
                }

                for (int j = 0; j < activeLods[i].Length; j++)
                {
                    if (activeLods[i][j] != null)
                    {
                        activeLods[i][j].enabled = true;
                        // Passing -1 hands LOD selection back to the LODGroup's own distance
                        // logic.
                        activeLods[i][j].ForceLOD(-1);
                    }
                }
            }

            activeLods = null;
        }
    }

    /// <summary>
    /// Clears out the references to active renderers follow dispose of culled objects
    /// </summary>
    private void ClearActiveRenderers()
    {
        if (activeRenderers != null)
        {
            for (int i = 0; i < activeRenderers.Length; i++)
            {
                if (activeRenderers[i] == null)
                {
                    continue;
                }

                for (int j = 0; j < activeRenderers[i].Length; j++)
                {
                    if (activeRenderers[i][j] != null)
                    {
                        // Renderers are re-enabled so any that were culled become visible again.
                        activeRenderers[i][j].enabled = true;
                    }
                }
            }

            activeRenderers = null;
        }
    }

    /// <summary>
    /// Clears out the references to active positions follow dispose of culled objects
    /// </summary>
    private void ClearActivePositions()
    {
        if (activePositions != null)
        {
            activePositions = null;
        }
    }

    private void OnDestroy()
    {
        DestroyCullingGroup();
        // The handler chain is dropped after it has run once for this component.
        onDestroyCullingGroup = null;
    }

    /// <summary>
    /// Finished with CullingGroup, dispose and assign null to prevent memory leak
    /// </summary>
    public void DestroyCullingGroup()
    {
        if (cullingGroup != null)
        {
            // Handlers are detached before Dispose, so no culling event reaches arrays that the
            // clear handlers are about to null.
            cullingGroup.onStateChanged = null;
            cullingGroup.Dispose();
            cullingGroup = null;

            isPreviewing = false;
        }

        // Runs even when no group existed, restoring objects and nulling the arrays for each
        // subscribed mode.
        if (onDestroyCullingGroup != null)
        {
            onDestroyCullingGroup();
        }
    }

    /// <summary>
    /// Erase
    /// </summary>
    private void RemoveGroup(int groupIndex)
    {
        // remove group handlers and transform
        CullingGroup.EraseSwapBack(groupIndex, activeGroups, ref activeGroupCount);
        // Each array is erased the same way as the group's spheres, with the last entry moved into
        // the removed slot, so index i still names the same sphere everywhere.
        CullingGroup.EraseSwapBack(groupIndex, activeLods, ref activeGroupCount);
        CullingGroup.EraseSwapBack(groupIndex, activeRenderers, ref activeGroupCount);
        CullingGroup.EraseSwapBack(groupIndex, activePositions, ref activeGroupCount);

        // cull group takes care of bounding spheres
        cullingGroup.EraseSwapBack(groupIndex);

        // update the actual amount of managed spheres
        cullingGroup.SetBoundingSphereCount(activeGroupCount);
    }

    private void GetCamera()
    {
        Camera cam = null;
        // Camera.main is the first enabled camera tagged MainCamera. If there is none, the group
        // gets no target camera and an error is logged.
        mainCamera = Camera.main;
        if (mainCamera != null)
        {
            cam = mainCamera;
        }

        if (cam != null)
        {
            SetCamera(cam);
        }
        else
        {
            Debug.LogError("Failed to find culling camera");
        }
    }

    private void SetCamera(Camera cam)
    {
        cullingGroup.targetCamera = cam;
        // Bands are measured from the camera's transform, so distances follow the camera as it
        // moves.
        cullingGroup.SetDistanceReferencePoint(cam.transform);
    }
}
