using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The encounter layer's part of one map cell: the regions covering it and the buildings
    /// standing on it (each with its height, floor and steepness), linked to the terrain cell of the
    /// same index.
    /// </summary>
    [Serializable]
    public class MapEncounterLayerDataCell
    {
        public List<string> regionGuidList = new List<string>();

        public List<BuildingRaycastHit> buildingList = new List<BuildingRaycastHit>();

        [NonSerialized]
        public MapTerrainDataCell relatedTerrainCell;

        public MapEncounterLayerDataCell()
        {
        }

        /// <summary>
        /// True when an enabled building stands on the cell.
        /// </summary>
        public bool HasBuilding
        {
            get { return this.GetTopmostBuilding() != null; }
        }

        /// <summary>
        /// The enabled building with the greatest height, or null.
        /// </summary>
        public BuildingRaycastHit GetTopmostBuilding()
        {
            if (this.buildingList == null)
            {
                return null;
            }
            BuildingRaycastHit top = null;
            for (int i = 0; i < this.buildingList.Count; i++)
            {
                BuildingRaycastHit building = this.buildingList[i];
                if (building == null || !building.enabled)
                {
                    continue;
                }
                if (top == null || building.buildingHeight > top.buildingHeight)
                {
                    top = building;
                }
            }
            return top;
        }

        /// <summary>
        /// The topmost building's height; the caller has checked HasBuilding.
        /// </summary>
        public float GetBuildingHeightUnsafe()
        {
            return this.GetTopmostBuilding().buildingHeight;
        }

        public float GetBuildingSteepness()
        {
            BuildingRaycastHit top = this.GetTopmostBuilding();
            return top == null ? 0f : top.buildingSteepness;
        }

        public BuildingRaycastHit GetSpecificBuilding(string buildingGuid)
        {
            if (this.buildingList == null)
            {
                return null;
            }
            for (int i = 0; i < this.buildingList.Count; i++)
            {
                if (this.buildingList[i] != null && this.buildingList[i].buildingGuid == buildingGuid)
                {
                    return this.buildingList[i];
                }
            }
            return null;
        }

        public bool HasSpecifiedBuilding(string buildingGuid)
        {
            BuildingRaycastHit building = this.GetSpecificBuilding(buildingGuid);
            return building != null && building.enabled;
        }

        /// <summary>
        /// Hands this cell to its terrain cell again, which rebuilds the terrain cell's path
        /// options from the current building list.
        /// </summary>
        public void UpdateRelatedTerrainCell()
        {
            if (this.relatedTerrainCell != null)
            {
                this.relatedTerrainCell.MapEncounterLayerDataCell = this;
            }
        }
    }
}
