using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The combat map's hex lattice (pointy-topped, axial coordinates q along x, r along z, held in
    /// a Vector2 as (q, r)). HexWidth is the distance between the centres of two neighbouring hexes.
    /// Grid points take the map's terrain height when a combat with map data is given, else they
    /// keep the height of the point they were made from.
    /// </summary>
    public class HexGrid
    {
        public const float DefaultHexWidth = 24f;

        private static readonly Vector2[] axialDirections = new Vector2[]
        {
            new Vector2(1f, 0f),
            new Vector2(1f, -1f),
            new Vector2(0f, -1f),
            new Vector2(-1f, 0f),
            new Vector2(-1f, 1f),
            new Vector2(0f, 1f)
        };

        private readonly CombatGameState combat;

        public HexGrid(CombatGameState combat)
        {
            this.combat = combat;
            this.HexWidth = DefaultHexWidth;
        }

        public float HexWidth { get; private set; }

        /// <summary>Centre-to-corner distance of one hex.</summary>
        public float HexSize
        {
            get { return this.HexWidth / Mathf.Sqrt(3f); }
        }

        public Vector2 CartesianToHexAxial(Vector3 worldPos)
        {
            float size = this.HexSize;
            float q = (Mathf.Sqrt(3f) / 3f * worldPos.x - worldPos.z / 3f) / size;
            float r = (2f / 3f * worldPos.z) / size;
            return new Vector2(q, r);
        }

        /// <summary>The world position (height 0) of the centre of an axial hex.</summary>
        public Vector3 HexAxialToCartesian(Vector2 axial)
        {
            float size = this.HexSize;
            float x = size * Mathf.Sqrt(3f) * (axial.x + axial.y / 2f);
            float z = size * 1.5f * axial.y;
            return new Vector3(x, 0f, z);
        }

        /// <summary>Rounds fractional axial coordinates to the hex that holds them (cube rounding).</summary>
        public Vector2 HexAxialRound(Vector2 axial)
        {
            float x = axial.x;
            float z = axial.y;
            float y = -x - z;
            float rx = Mathf.Round(x);
            float ry = Mathf.Round(y);
            float rz = Mathf.Round(z);
            float dx = Mathf.Abs(rx - x);
            float dy = Mathf.Abs(ry - y);
            float dz = Mathf.Abs(rz - z);
            if (dx > dy && dx > dz)
            {
                rx = -ry - rz;
            }
            else if (dy <= dz)
            {
                rz = -rx - ry;
            }
            return new Vector2(rx, rz);
        }

        /// <summary>The centre of the hex holding the point.</summary>
        public Vector3 GetClosestPointOnGrid(Vector3 worldPos)
        {
            Vector2 hex = this.HexAxialRound(this.CartesianToHexAxial(worldPos));
            return this.GridPoint(hex, worldPos.y);
        }

        /// <summary>
        /// The centres of every hex within the given number of rings of the hex holding the point,
        /// that hex first, then ring by ring. Points off the map are left out.
        /// </summary>
        public List<Vector3> GetGridPointsAroundPointWithinRadius(Vector3 worldPos, int radius)
        {
            List<Vector3> points = new List<Vector3>();
            Vector2 centre = this.HexAxialRound(this.CartesianToHexAxial(worldPos));
            this.AddPoint(points, centre, worldPos.y);
            for (int ring = 1; ring <= radius; ring++)
            {
                Vector2 hex = centre + axialDirections[4] * ring;
                for (int side = 0; side < 6; side++)
                {
                    for (int step = 0; step < ring; step++)
                    {
                        this.AddPoint(points, hex, worldPos.y);
                        hex += axialDirections[side];
                    }
                }
            }
            return points;
        }

        private void AddPoint(List<Vector3> points, Vector2 hex, float fallbackHeight)
        {
            Vector3 point = this.GridPoint(hex, fallbackHeight);
            MapMetaData map = this.combat != null ? this.combat.MapMetaData : null;
            if (map != null && map.mapTerrainDataCells != null && !map.IsWithinBounds(point))
            {
                return;
            }
            points.Add(point);
        }

        private Vector3 GridPoint(Vector2 hex, float fallbackHeight)
        {
            Vector3 point = this.HexAxialToCartesian(hex);
            MapMetaData map = this.combat != null ? this.combat.MapMetaData : null;
            if (map != null && map.mapTerrainDataCells != null && map.IsWithinBounds(point))
            {
                point.y = map.GetLerpedHeightAt(point);
            }
            else
            {
                point.y = fallbackHeight;
            }
            return point;
        }
    }
}
