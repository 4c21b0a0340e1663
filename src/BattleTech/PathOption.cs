/*
 * Describes one walkable surface in a cell, either the ground or a building, as a vertical span
 * from floor to ceiling.
 */
using BattleTech;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
	public class PathOption
	{
		public float floorHeight = 0;
		public float ceilingHeight = float.MaxValue;
		public float steepness = 0;
		public string buildingGuid = null;
		public BuildingRaycastHit buildingRaycastHit = null;
		public TerrainMaskFlags terrainMask = TerrainMaskFlags.None;

		/// <summary>
		/// Ground options have no raycast hit and are always enabled.
		/// </summary>
		public bool enabled
		{
			get
			{
				if (buildingRaycastHit != null)
				{
					return buildingRaycastHit.enabled;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Strict comparison, so a unit exactly as tall as the gap does not fit.
		/// </summary>
		public bool CanUnitFit(float unitHeight)
		{
			float openSpace = ceilingHeight - floorHeight;
			if (openSpace > unitHeight)
			{
				return true;
			}
			return false;
		}
	}
}
