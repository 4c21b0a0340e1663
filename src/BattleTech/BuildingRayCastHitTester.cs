/*
 * An editor and play-mode tool that snaps its object to the terrain grid each frame. When the
 * object moves, or when updateRaycastHitTest is set, it samples a square of points one metre apart
 * around the object, casting straight down from 1000 m. For each sample it finds the
 * ObstructionGameLogic above any hit collider and fills the next BuildingRaycastHit with the hit
 * height, the building floor, the surface steepness and the building's encounter guid. A sample
 * with no building gets zeroes instead. Samples are written row by row, z outer and x inner, into
 * raycasthitInfo.
 */
using BattleTech;
using UnityEngine;

namespace BattleTech
{
    [ExecuteInEditMode]
    public class BuildingRayCastHitTester : MonoBehaviour
    {
        public bool updateRaycastHitTest = false;
        public RaycastHit[] raycastHits;
        /// <summary>
        /// The loops write one entry per sample, so the array must hold every sample of a cell.
        /// </summary>
        public BuildingRaycastHit[] raycasthitInfo = new BuildingRaycastHit[16]; //1m square

        private ObstructionGameLogic buildingGameLogic;
        private Vector3 oldPosition;
        private Vector3 newPosition;

        private void Start()
        {
            newPosition = this.transform.position;
            oldPosition = newPosition;
        }

        private void Update()
        {
            this.transform.position = SnapToTerrain.GetTerrainGridSnapPosition(this.transform.position);
            newPosition = this.transform.position;
            // A change from the position recorded in Start, or the flag set in the inspector,
            // triggers a recompute; the flag is cleared before the work runs.
            if (newPosition != oldPosition)
            {
                updateRaycastHitTest = true;
            }

            if (updateRaycastHitTest)
            {
                updateRaycastHitTest = false;
                UpdateRaycasts();
            }
        }

        private void UpdateRaycasts()
        {
            Vector3 originalRay = new Vector3(0.0f, 1000.0f, 0.0f);
            Vector3 secondRayOrigin = Vector3.zero; //for doubly sure thing!
            RaycastHit secondHitInfo = new RaycastHit();
            Ray secondRay = new Ray();
            int count = 0;
            Vector3 normal;
            float finalHeight = 0.0f;

            // Offsets run from -cellSize/2 up to, but not including, cellSize/2. Example: cellSize
            // 4 gives offsets -2, -1, 0, 1 on each axis, which is 16 samples.
            for (int z = -MapMetaDataExporter.cellSize / 2; z < MapMetaDataExporter.cellSize / 2; z++)
            {
                //for each meter along the z...
                originalRay.z = this.transform.position.z + z;
                for (int x = -MapMetaDataExporter.cellSize / 2; x < MapMetaDataExporter.cellSize / 2; x++)
                {
                    //for each meter along the X
                    originalRay.x = this.transform.position.x + x;
                    raycastHits = Physics.RaycastAll(originalRay,
                        Vector3.down); //alright, let's begin our search from 1k meters in the air!

                    bool bArea = false;
                    for (int i = 0; i < raycastHits.Length; i++)
                    {
                        //for each raycastHit, find all obstructionGameLogics (built from tiledMaps) and figure out what's up
                        ObstructionGameLogic[] parentComponents =
                            raycastHits[i].transform.GetComponentsInParent<ObstructionGameLogic>();
                        // Only the nearest ObstructionGameLogic up the hierarchy is used; hits on
                        // objects without one are skipped.
                        this.buildingGameLogic = parentComponents.Length > 0 ? parentComponents[0] : null;
                        if (buildingGameLogic == null)
                        {
                            continue;
                        }

                        // Bridges have open space beneath them, so the floor is not the object's
                        // own height. A ray cast upward from height zero against the same
                        // collider, limited to the hit's height, gives the floor as the y where it
                        // first meets that collider.
                        if (buildingGameLogic.isBridge)
                        {
                            //we actually want to do another cast - to the terrain!
                            secondRayOrigin.z = this.transform.position.z + z;
                            secondRayOrigin.x = this.transform.position.x + x;
                            secondRay.direction = Vector3.up;
                            secondRay.origin = secondRayOrigin;
                            raycastHits[i].collider.Raycast(secondRay, out secondHitInfo, raycastHits[i].point.y);
                            finalHeight = secondHitInfo.point.y;
                        }
                        else
                        {
                            // For any other building, the floor is the y of the building object's
                            // transform.
                            finalHeight = buildingGameLogic.transform.position.y;
                        }

                        if (buildingGameLogic != null)
                        {
                            bArea = true;
                            normal = raycastHits[i].normal;
                            // Each building hit overwrites the same entry, so when one ray crosses
                            // several buildings, the last of them in raycastHits decides the
                            // values.
                            raycasthitInfo[count].buildingHeight = raycastHits[i].point.y;
                            raycasthitInfo[count].buildingFloor = finalHeight;
                            // Steepness in degrees from the surface normal: straight up (0,1,0)
                            // gives 90 - 90 = 0, and a vertical wall (1,0,0) gives 90 - 0 = 90.
                            raycasthitInfo[count].buildingSteepness = 90.0f - Mathf.Rad2Deg * Mathf.Atan2(normal.y,
                                                                          Mathf.Sqrt((normal.x * normal.x) +
                                                                                     (normal.z * normal.z)));
                            raycasthitInfo[count].buildingGuid = buildingGameLogic.encounterObjectGuid;
                        }
                        else if (!bArea)
                        {
                            //don't clobber hits with off-building detection!
                            raycasthitInfo[count].buildingHeight = 0.0f;
                            raycasthitInfo[count].buildingFloor = 0.0f;
                            raycasthitInfo[count].buildingSteepness = 0.0f;

                            raycasthitInfo[count].buildingGuid = string.Empty;
                        }
                    }

                    // No building on this sample: the entry is zeroed with an empty guid so data
                    // from an earlier run does not remain.
                    if (!bArea)
                    {
                        raycasthitInfo[count].buildingHeight = 0.0f;
                        raycasthitInfo[count].buildingFloor = 0.0f;
                        raycasthitInfo[count].buildingSteepness = 0.0f;
                        raycasthitInfo[count].buildingGuid = string.Empty;
                    }

                    // Advances one entry per sample whether or not anything was hit.
                    count++;
                }
            }
        }
    }
}
