using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Stay-inside-region helpers for the AI. Region membership is read from the map's encounter
    /// cells (MapEncounterLayerDataCell.regionGuidList), as the move-candidate nodes do.
    /// </summary>
    public static class RegionUtil
    {
        /// <summary>
        /// The GUID of the region the unit is ordered to stay inside, or null when it has none.
        /// </summary>
        public static string GetStayInsideRegionGUID(AbstractActor unit)
        {
            if (unit.BehaviorTree == null)
            {
                return null;
            }
            BehaviorVariableValue value = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.String_StayInsideRegionGUID);
            if (value == null || string.IsNullOrEmpty(value.StringVal))
            {
                return null;
            }
            return value.StringVal;
        }

        /// <summary>
        /// True when the map cell at point lists the region. Without map data for the point there is
        /// no way to tell, and the point counts as inside.
        /// </summary>
        public static bool PointInRegion(CombatGameState combat, Vector3 point, string regionGUID)
        {
            MapMetaData map = combat.MapMetaData;
            if (map == null || map.mapTerrainDataCells == null || !map.IsWithinBounds(point))
            {
                return true;
            }
            MapTerrainDataCell cell = map.GetCellAt(point);
            if (cell == null || cell.MapEncounterLayerDataCell == null || cell.MapEncounterLayerDataCell.regionGuidList == null)
            {
                return true;
            }
            return cell.MapEncounterLayerDataCell.regionGuidList.Contains(regionGUID);
        }

        /// <summary>
        /// The destination unchanged when it lies inside the unit's stay-inside region (or the unit
        /// has none); otherwise the point nearest to it, on the line from the destination to the
        /// region's centre, that is inside the region (the centre when no point is).
        /// </summary>
        public static Vector3 MaybeClipMovementDestinationToStayInsideRegion(AbstractActor unit, Vector3 destination)
        {
            string regionGUID = GetStayInsideRegionGUID(unit);
            if (regionGUID == null || PointInRegion(unit.Combat, destination, regionGUID))
            {
                return destination;
            }
            RegionGameLogic region = unit.Combat.ItemRegistry.GetItemByGUID<RegionGameLogic>(regionGUID);
            if (region == null)
            {
                return destination;
            }
            Vector3 center = region.Position;
            const int steps = 32;
            for (int i = 1; i <= steps; i++)
            {
                Vector3 candidate = Vector3.Lerp(destination, center, (float)i / steps);
                if (PointInRegion(unit.Combat, candidate, regionGUID))
                {
                    return candidate;
                }
            }
            return center;
        }
    }
}
