/*
 * Moves an object onto the highest eligible surface under a vertical ray. The ray starts
 * terrainDistance above the object and runs twice that distance downward. Obstruction hits are
 * considered first unless snapToTerrainOnly is set, and then terrain hits replace them only when
 * higher. The object's own obstructions record the building they rest on, and that record is
 * cleared when terrain wins. Static helpers snap a point to the active terrain, optionally after
 * first moving it to a grid cell point. SnapHeightData reports the heights before and after a
 * snap.
 */
using UnityEngine;
using Utilities;

namespace BattleTech
{
    public class SnapHeightData
    {
        public float originalHeight;
        public float newHeight;

        public float HeightDifference
        {
            get
            {
                // This is positive when the snap raised the object.
                return this.newHeight - this.originalHeight;
            }
        }
    }

    [ExecuteInEditMode]
    public class SnapToTerrain : MonoBehaviour
    {
        /// <summary>
        /// Surfaces up to 1000 units above or below the object are reached. aboveTerrainOffset is
        /// computed once from this initial value, so it does not follow later changes to
        /// terrainDistance.
        /// </summary>
        public static float terrainDistance = 1000.0f;
        public static Vector3 aboveTerrainOffset = Vector3.up * terrainDistance;

        /// <summary>
        /// Added to the chosen hit point; ForceCalculateCurrentHeightOffset derives it.
        /// </summary>
        public float verticalOffset;

        [Tooltip("When checked, SnapToTerrain only snaps to the terrain, not to buildings or other obstructions.")]
        public bool snapToTerrainOnly;

        /// <summary>
        /// Null means no surface has been chosen yet in the current UpdatePosition call.
        /// </summary>
        private Vector3? newPosition;
        private ObstructionGameLogic[] _myObstructionList;

        private ObstructionGameLogic[] GetObstructionList()
        {
            // The cache is refreshed on every call, and only active children are found.
            return this._myObstructionList = base.GetComponentsInChildren<ObstructionGameLogic>();
        }

        

        public SnapHeightData UpdatePosition()
        {

            // RaycastAll returns hits in no guaranteed order, which is why both loops keep the
            // highest point instead of the first one.
            RaycastHit[] hitList = Physics.RaycastAll(base.transform.position + SnapToTerrain.aboveTerrainOffset, Vector3.down, SnapToTerrain.terrainDistance * 2.0f);

            this.newPosition = null;

            ObstructionGameLogic[] myObstructionList = this.GetObstructionList();

            SnapHeightData data = new SnapHeightData();
            data.originalHeight = base.transform.position.y;

            // Choose which obstruction to snap us to.
            for (int i = 0; (i < hitList.Length) && (!this.snapToTerrainOnly); i++)
            {
                RaycastHit hit = hitList[i];
                ObstructionGameLogic hitObstruction = hit.transform.GetComponentInParent<ObstructionGameLogic>();
                if (hitObstruction != null)
                {
                    // Don't consider ourselves.   NOTE: This even filters out children of this object that maybe we don't want to filter.  Ok for now.
                    if (hitObstruction.gameObject == base.gameObject || hitObstruction.GetComponentInParent<SnapToTerrain>() == this)
                    {
                        continue;
                    }

                    // Also don't compare this hit to an existing hit, better to select the highest.
                    if (newPosition != null && !(newPosition.Value.y < hitList[i].point.y))
                    {
                        continue;
                    }

                    newPosition = hitList[i].point;

                    if (myObstructionList.Length > 0)
                    {
                        for (int j = 0; j < myObstructionList.Length; j++)
                        {
                            ObstructionGameLogic obstructionGameLogic = myObstructionList[j];
                            obstructionGameLogic.placedOnBuildingGuid = hitObstruction.encounterObjectGuid;
                        }
                    }
                }
            }

            // If we didn't hit a building, look for a terrain
            for (int i = 0; i < hitList.Length; i++)
            {
                RaycastHit hit = hitList[i];
                // This loop runs even after a building was found. For example, a roof at y=12 with
                // terrain at y=5 keeps the roof, but terrain at y=20 wins and clears the building
                // guid.
                Terrain hitTerrain = hit.transform.GetComponentInParent<Terrain>();
                if (hitTerrain != null)
                {
                    // Also don't compare this hit to an existing hit, better to select the highest.
                    if (newPosition != null && !(newPosition.Value.y < hitList[i].point.y))
                    {
                        continue;
                    }

                    newPosition = hitList[i].point;

                    if (myObstructionList.Length > 0)
                    {
                        for (int j = 0; j < myObstructionList.Length; j++)
                        {
                            ObstructionGameLogic obstructionGameLogic = myObstructionList[j];
                            obstructionGameLogic.placedOnBuildingGuid = string.Empty;
                        }
                    }
                }
            }

            // With no eligible hit the position is left unchanged, and newHeight equals
            // originalHeight.
            if (newPosition != null)
            {
                base.transform.position = this.newPosition.Value + this.verticalOffset * Vector3.up;
                EncounterObjectGameLogic.MakeItDirty<SnapToTerrain>(this);

                if (myObstructionList.Length > 0)
                {
                    for (int j = 0; j < myObstructionList.Length; j++)
                    {
                        ObstructionGameLogic obstructionGameLogic = myObstructionList[j];
                        EncounterObjectGameLogic.MakeItDirty<ObstructionGameLogic>(obstructionGameLogic);
                    }
                }
            }

            data.newHeight = base.transform.position.y;

            return data;
        }

        /// <summary>
        /// Works only when snapToTerrainOnly is set. It turns the current height above terrain into
        /// verticalOffset. For example, an object at y=10 with offset 2 over terrain at 7 first
        /// moves to 9, then gets offset 10-9+2=3, and moves back to 10.
        /// </summary>
        public void ForceCalculateCurrentHeightOffset()
        {
            if (!this.snapToTerrainOnly)
            {
                return;
            }
            Vector3 oldPos = base.transform.position;
            UpdatePosition();
            this.verticalOffset = oldPos.y - base.transform.position.y + this.verticalOffset;
            UpdatePosition();
        }

        public static Vector3 GetTerrainSnapPosition(Vector3 worldPos)
        {
            RaycastHit hit;
            Ray terrainRay = new Ray(worldPos + SnapToTerrain.aboveTerrainOffset, Vector3.down);

            // Only the active terrain's collider is tested. If there is no terrain, or nothing is
            // hit, the input point is returned unchanged.
            if (Terrain.activeTerrain != null && (Terrain.activeTerrain.GetComponent<Collider>().Raycast(terrainRay, out hit, SnapToTerrain.terrainDistance * 2.0f)))
            {
                worldPos = hit.point;
            }

            return worldPos;
        }

        public static Vector3 GetTerrainGridSnapPosition(Vector3 worldPos)
        {
            // The cast truncates toward zero. If cellSize were 4, x=9.5 gives (7.5/4)=1, so
            // 1*4+2=6. Every x strictly between -2 and 6 maps to 2.
            int x = (int)((worldPos.x - (MapMetaDataExporter.cellSize / 2)) / MapMetaDataExporter.cellSize) * MapMetaDataExporter.cellSize + (MapMetaDataExporter.cellSize / 2);
            int z = (int)((worldPos.z - (MapMetaDataExporter.cellSize / 2)) / MapMetaDataExporter.cellSize) * MapMetaDataExporter.cellSize + (MapMetaDataExporter.cellSize / 2);

            worldPos = new Vector3(x, worldPos.y, z);

            return GetTerrainSnapPosition(worldPos);
        }
    }
}
