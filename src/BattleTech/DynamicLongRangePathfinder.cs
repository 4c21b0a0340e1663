using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Long-range paths for the AI: A* over the same hex lattice as PathNodeGrid, from the unit to
    /// within a radius of a destination, across the whole map rather than one turn's movement.
    /// Unsafe ground (a design mask that adds heat) costs more, occupied positions are avoided. The
    /// path is returned whole (start first); callers cut it to this turn's budget with
    /// AIUtil.GetPrunedClosestValidPathNode.
    /// </summary>
    public static class DynamicLongRangePathfinder
    {
        public const int MaxExpandedNodes = 40000;

        public const float UnsafeCostMultiplier = 4.0f;

        private static readonly Point[] neighbourSteps = new Point[]
        {
            new Point(2, 0), new Point(-2, 0), new Point(1, 2), new Point(-1, 2), new Point(1, -2), new Point(-1, -2)
        };

        /// <summary>
        /// Safe ground: on the map (when one is loaded) and under no design mask that adds heat.
        /// </summary>
        public static bool IsLocationSafe(CombatGameState combat, Vector3 position)
        {
            MapMetaData map = combat.MapMetaData;
            if (map == null || map.mapTerrainDataCells == null)
            {
                return true;
            }
            if (!map.IsWithinBounds(position))
            {
                return false;
            }
            DesignMaskDef mask = map.GetPriorityDesignMaskAtPos(position);
            return mask == null || mask.heatPerTurn <= 0.0f;
        }

        public static List<Vector3> GetPathToDestination(Vector3 destination, float maxCost, AbstractActor unit, bool shouldSprint, float destinationRadius)
        {
            return FindPath(unit, destination, destinationRadius, null, unit.Combat.HexGrid.HexWidth);
        }

        /// <summary>
        /// As GetPathToDestination, on the lattice of the given grid and steering around the
        /// current positions of the given units.
        /// </summary>
        public static List<Vector3> GetDynamicPathToDestination(Vector3 destination, float maxCost, AbstractActor unit, bool shouldSprint, List<AbstractActor> avoidUnits, PathNodeGrid grid, float destinationRadius)
        {
            float spacing = grid != null ? grid.OneXUnit * 2.0f : unit.Combat.HexGrid.HexWidth;
            return FindPath(unit, destination, destinationRadius, avoidUnits, spacing);
        }

        private class SearchNode
        {
            public Point Index;
            public Vector3 Position;
            public float Cost;
            public float Estimate;
            public SearchNode Parent;
            public bool Closed;
        }

        private static List<Vector3> FindPath(AbstractActor unit, Vector3 destination, float destinationRadius, List<AbstractActor> avoidUnits, float spacing)
        {
            CombatGameState combat = unit.Combat;
            PathNodeGrid lattice = new PathNodeGrid(combat, unit, MoveType.Walking, spacing);
            Vector3 start = unit.CurrentPosition;
            // Every point lies within spacing / sqrt(3) of a node of the hex lattice.
            float radius = Mathf.Max(destinationRadius, spacing / Mathf.Sqrt(3.0f));

            Dictionary<Point, SearchNode> nodes = new Dictionary<Point, SearchNode>();
            PriorityQueue<SearchNode, float> open = new PriorityQueue<SearchNode, float>();
            SearchNode first = new SearchNode();
            first.Index = lattice.GetIndex(start);
            first.Position = start;
            first.Estimate = AIUtil.Get2DDistanceBetweenVector3s(start, destination);
            nodes[first.Index] = first;
            open.Enqueue(first, first.Estimate);

            int expanded = 0;
            while (open.Count > 0 && expanded < MaxExpandedNodes)
            {
                // A node is queued again whenever its cost drops; stale entries are skipped here.
                SearchNode current = open.Dequeue();
                if (current.Closed)
                {
                    continue;
                }
                current.Closed = true;
                expanded++;

                if (current.Estimate <= radius)
                {
                    List<Vector3> path = new List<Vector3>();
                    for (SearchNode cur = current; cur != null; cur = cur.Parent)
                    {
                        path.Insert(0, cur.Position);
                    }
                    return path;
                }

                for (int n = 0; n < neighbourSteps.Length; n++)
                {
                    Point index = new Point(current.Index.X + neighbourSteps[n].X, current.Index.Z + neighbourSteps[n].Z);
                    SearchNode next;
                    if (nodes.TryGetValue(index, out next) && next.Closed)
                    {
                        continue;
                    }
                    Vector3 pos = lattice.GetWorldPosition(index, start.y);
                    if (combat.MapMetaData != null && combat.MapMetaData.mapTerrainDataCells != null && !combat.MapMetaData.IsWithinBounds(pos))
                    {
                        continue;
                    }
                    if (IsBlocked(pos, unit, avoidUnits, spacing))
                    {
                        continue;
                    }
                    float step = AIUtil.Get2DDistanceBetweenVector3s(current.Position, pos);
                    if (!IsLocationSafe(combat, pos))
                    {
                        step *= UnsafeCostMultiplier;
                    }
                    float cost = current.Cost + step;
                    if (next == null)
                    {
                        next = new SearchNode();
                        next.Index = index;
                        next.Position = pos;
                        next.Estimate = AIUtil.Get2DDistanceBetweenVector3s(pos, destination);
                        next.Cost = float.MaxValue;
                        nodes[index] = next;
                    }
                    if (cost < next.Cost)
                    {
                        next.Cost = cost;
                        next.Parent = current;
                        open.Enqueue(next, next.Cost + next.Estimate);
                    }
                }
            }
            return null;
        }

        private static bool IsBlocked(Vector3 pos, AbstractActor unit, List<AbstractActor> avoidUnits, float spacing)
        {
            if (avoidUnits == null)
            {
                return false;
            }
            for (int i = 0; i < avoidUnits.Count; i++)
            {
                AbstractActor other = avoidUnits[i];
                if (other == unit || other.IsDead)
                {
                    continue;
                }
                if (AIUtil.Get2DDistanceBetweenVector3s(other.CurrentPosition, pos) < spacing * 0.5f)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
