/*
 * Shows a grid of map metadata cells as gizmo spheres, starting at this object's position, which
 * is snapped to the terrain grid every frame. Update rebuilds the two parallel lists when
 * xDimension or zDimension changes. It refreshes the cells whenever the position differs from the
 * one recorded at the last rebuild. UpdateCells reads each cell from the scene's
 * MapMetaDataExporter and stores a world position at that cell's height, and OnDrawGizmos draws a
 * sphere at each stored position.
 */
using System.Collections.Generic;
using UnityEngine;
using BattleTech;


namespace BattleTech
{
    [ExecuteInEditMode]
    public class MapMetaDataVisualizer : MonoBehaviour
    {
        /// <summary>
        /// Parallel to mapTerrainDataCellList: the entry for column x and row z sits at index z *
        /// xDimension + x.
        /// </summary>
        public List<Vector3> worldPositionList;
        public List<MapTerrainDataCell> mapTerrainDataCellList;
        public MapMetaDataExporter mapMetaDataExporter;

        /// <summary>
        /// Together with zDimension, this sets the number of cells sampled, counted from the grid
        /// point under this object.
        /// </summary>
        public int xDimension = 16;
        public int zDimension = 16;

        /// <summary>
        /// These hold the dimensions last used to size the lists, so Update can spot inspector
        /// edits.
        /// </summary>
        private int oldXDimension;
        private int oldZDimension;

        /// <summary>
        /// Added to each sphere only when it is drawn, so it never changes the stored world
        /// positions.
        /// </summary>
        public Vector3 xzOffset = new Vector3(2.0f, 0.0f, 2.0f);
        /// <summary>
        /// Set only when the lists are rebuilt, so after a move Update keeps comparing against the
        /// rebuild-time position.
        /// </summary>
        private Vector3 oldPosition;
        private Vector3 newPosition;

        void Start()
        {
            UpdateListDimensions();
        }

        void Update()
        {
            transform.position = SnapToTerrain.GetTerrainGridSnapPosition(transform.position);

            if ((oldXDimension != xDimension) || (oldZDimension != zDimension))
            {
                UpdateListDimensions();
                UpdateCells();
            }

            newPosition = transform.position;
            if (newPosition != oldPosition)
            {
                UpdateCells();
            }
        }

        private void UpdateListDimensions()
        {
            oldXDimension = xDimension;
            oldZDimension = zDimension;
            // Fresh lists are filled with placeholders so UpdateCells can assign by index; 16 by
            // 16 gives 256 entries each.
            this.worldPositionList = new List<Vector3>();
            this.mapTerrainDataCellList = new List<MapTerrainDataCell>();
            for (int i = 0; i < zDimension * xDimension; i++)
            {
                worldPositionList.Add(Vector3.zero);
                mapTerrainDataCellList.Add(null);
            }

            newPosition = transform.position;
            oldPosition = newPosition;

            UpdateCells();
        }

        private void UpdateCells()
        {
            newPosition = oldPosition;

            if (mapMetaDataExporter == null)
            {
                // The exporter is looked up in the scene when none is assigned; with no exporter
                // or no metadata, the lists keep their placeholders or their previous contents.
                mapMetaDataExporter = GameObject.FindObjectOfType<MapMetaDataExporter>();
            }

            if ((mapMetaDataExporter == null) || (mapMetaDataExporter.mapMetaData == null))
            {
                return;
            }

            Vector3 position = transform.position;

            // The grid index of this object's position is the origin, and each cell is offset from
            // it by x and z.
            Point index = mapMetaDataExporter.mapMetaData.GetIndex(position);
            int listIndex = 0;
            for (int z = 0; z < zDimension; z++)
            {
                for (int x = 0; x < xDimension; x++)
                {
                    Point cellPoint = new Point(index.X + x, index.Z + z);
                    MapTerrainDataCell cell = mapMetaDataExporter.mapMetaData.GetCellAt(cellPoint);
                    mapTerrainDataCellList[listIndex] = cell;

                    // Horizontal coordinates step by cellSize from this object's position, and the
                    // height comes from the cell itself.
                    worldPositionList[listIndex] = new Vector3(position.x + (x * MapMetaDataExporter.cellSize), cell.height, position.z + (z * MapMetaDataExporter.cellSize));

                    ++listIndex;
                }
            }
        }

        public void OnDrawGizmos()
        {
            if (this.mapTerrainDataCellList == null)
            {
                return;
            }

            // Only the first sphere is yellow, because the colour is switched to white inside the
            // loop after the first draw.
            Gizmos.color = Color.yellow * 2f;
            for (int i = 0; i < worldPositionList.Count; i++)
            {
                Gizmos.DrawSphere(worldPositionList[i] + xzOffset, 1);
                Gizmos.color = Color.white * 2f;
            }
        }
    }
}
