/*
 * Draws Unity debug lines over the combat map: square outlines for terrain grid cells, a vertical
 * line from a cell to a chosen height, and a short heading segment for a path node. The map-based
 * methods turn grid indices into world space with MapMetaDataExporter.cellSize and a fixed 1024
 * offset, and they take Y from the cell's terrain height. Debug.DrawLine is given no lasting
 * duration here, so callers must redraw every frame to keep the lines visible.
 */
using UnityEngine;
using BattleTech;
using BattleTech.Rendering;

namespace BattleTech{
    public static class MapDataDebugging{

        /// <summary>
        /// Cells are indexed [z,x], row first. World X is x*cellSize - 1024, so index 0 lands at
        /// -1024. The outline is centred on the cell and lies flat at its terrain height, and the
        /// four lines trace the left, far, right and near edges.
        /// </summary>
        public static void drawDebugTile(MapMetaData data, int x, int z, Color color){
            float height = data.mapTerrainDataCells[z,x].height;
            float cellSize = MapMetaDataExporter.cellSize;
            float halfSize = cellSize * 0.5f;
            Vector3 worldPos = new Vector3((x * cellSize) - 1024f, height, (z * cellSize) - 1024f);
            Debug.DrawLine(worldPos + new Vector3(-halfSize, 0, -halfSize), worldPos + new Vector3(-halfSize, 0, halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(-halfSize, 0, halfSize), worldPos + new Vector3(halfSize, 0, halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(halfSize, 0, 0 + halfSize), worldPos + new Vector3(halfSize, 0, 0 - halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(halfSize, 0, 0 - halfSize), worldPos + new Vector3(-halfSize, 0, 0 - halfSize),color);
        }

        /// <summary>
        /// Draws the same outline without a map lookup: the caller supplies the centre, including
        /// its height, and the cell size.
        /// </summary>
        public static void drawDebugTile(Vector3 worldPos, Color color, float cellSize){
            float halfSize = cellSize * 0.5f;
            Debug.DrawLine(worldPos + new Vector3(-halfSize, 0, -halfSize), worldPos + new Vector3(-halfSize, 0, halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(-halfSize, 0, halfSize), worldPos + new Vector3(halfSize, 0, halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(halfSize, 0, 0 + halfSize), worldPos + new Vector3(halfSize, 0, 0 - halfSize),color);
            Debug.DrawLine(worldPos + new Vector3(halfSize, 0, 0 - halfSize), worldPos + new Vector3(-halfSize, 0, 0 - halfSize),color);
        }

        /// <summary>
        /// Recomputes the same centre as drawDebugTile, then draws a vertical line from the terrain
        /// height to toHeight, which may lie above or below it.
        /// </summary>
        public static void drawDebugTileWithLineToHeight(MapMetaData data, int x, int z, float toHeight, Color tileColor, Color lineColor){
            float height = data.mapTerrainDataCells[z,x].height;
            float cellSize = MapMetaDataExporter.cellSize;
            Vector3 worldPos = new Vector3((x * cellSize) - 1024f, height, (z * cellSize) - 1024f); 

            drawDebugTile(data, x, z, tileColor);
            Vector3 worldPosToHeight = worldPos;
            worldPosToHeight.y = toHeight;
            Debug.DrawLine(worldPos, worldPosToHeight, lineColor);
        }

        /// <summary>
        /// Nothing is drawn for a null node, for a node with no parent, or for an Angle that
        /// matches none of the eight direction constants.
        /// </summary>
        public static void drawDebugPathNode(PathNode node){
            if(node == null)
                return;
            int angle = node.Angle;
            Vector3 worldPos = node.Position;
            if(node.Parent != null){
                // Steepness 0 gives green, 30 gives halfway, and 60 or more gives pure red, since
                // Color.Lerp clamps its factor.
                Color color = Color.Lerp(Color.green, Color.red, node.MapTerrainDataCell.steepness / 60f);

                // Each case draws a segment from 0.5 to 1.5 units out along the heading, with
                // north as +Z and east as +X. It has zero duration and depth testing off, so it
                // shows through terrain.
                switch(angle){
                    case MapMetaDataExporter.NORTH:
                        Debug.DrawLine(worldPos + new Vector3(0.0f, 0f, 0.5f), worldPos + new Vector3(0.0f, 0f, 1.5f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.NORTHEAST:
                        Debug.DrawLine(worldPos + new Vector3(0.5f, 0f, 0.5f), worldPos + new Vector3(1.5f, 0f, 1.5f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.EAST:
                        Debug.DrawLine(worldPos + new Vector3(0.5f, 0f, 0.0f), worldPos + new Vector3(1.5f, 0f, 0.0f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.SOUTHEAST:
                        Debug.DrawLine(worldPos + new Vector3(0.5f, 0f, -0.5f), worldPos + new Vector3(1.5f, 0f, -1.5f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.SOUTH:
                        Debug.DrawLine(worldPos + new Vector3(0.0f, 0f, -0.5f), worldPos + new Vector3(0.0f, 0f, -1.5f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.SOUTHWEST:
                        Debug.DrawLine(worldPos + new Vector3(-0.5f, 0f, -0.5f), worldPos + new Vector3(-1.5f, 0f, -1.5f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.WEST:
                        Debug.DrawLine(worldPos + new Vector3(-0.5f, 0f, 0.0f), worldPos + new Vector3(-1.5f, 0f, 0.0f), color, 0.0f, false);
                        break;
                    case MapMetaDataExporter.NORTHWEST:
                        Debug.DrawLine(worldPos + new Vector3(-0.5f, 0f, 0.5f), worldPos + new Vector3(-1.5f, 0f, 1.5f), color, 0.0f, false);
                        break;
                }
            }
        }


    }

}
