using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The reachable positions of one unit for one kind of move, on the hex lattice that
    /// PathNode.IsLegalWorldPathLocationForActor describes: in OneXUnit/OneZUnit steps, rows at even
    /// z, every other x, odd row pairs shifted by one. BuildPathNetwork spreads from the start
    /// (cheapest first, cost = ground distance) up to a cost budget; the nodes keep their parent,
    /// so each destination carries its path.
    /// </summary>
    public class PathNodeGrid
    {
        private static readonly Point[] neighbourSteps = new Point[]
        {
            new Point(2, 0), new Point(-2, 0), new Point(1, 2), new Point(-1, 2), new Point(1, -2), new Point(-1, -2)
        };

        private readonly CombatGameState combat;

        private readonly AbstractActor owner;

        private readonly Dictionary<Point, PathNode> nodes = new Dictionary<Point, PathNode>();

        public PathNodeGrid(CombatGameState combat, AbstractActor owner, MoveType moveType, float nodeSpacing)
        {
            this.combat = combat;
            this.owner = owner;
            this.MoveType = moveType;
            // Neighbours are two x steps apart in a row and (1, 2) steps apart across rows, which
            // makes all six the same distance (nodeSpacing) apart.
            this.OneXUnit = nodeSpacing * 0.5f;
            this.OneZUnit = nodeSpacing * Mathf.Sqrt(3.0f) * 0.25f;
        }

        public MoveType MoveType { get; private set; }

        public float OneXUnit { get; private set; }

        public float OneZUnit { get; private set; }

        public Point Start { get; private set; }

        public PathNode StartNode { get; private set; }

        public float MaxCost { get; private set; }

        public bool IsComplete { get; private set; }

        public int NodeCount
        {
            get { return this.nodes.Count; }
        }

        /// <summary>
        /// The lattice index nearest to a world position.
        /// </summary>
        public Point GetIndex(Vector3 position)
        {
            int z = Mathf.RoundToInt(position.z / this.OneZUnit / 2.0f) * 2;
            bool offsetRow = z % 4 != 0;
            int offset = offsetRow ? 1 : 0;
            int x = Mathf.RoundToInt((position.x / this.OneXUnit + offset) / 2.0f) * 2 - offset;
            return new Point(x, z);
        }

        public Vector3 GetWorldPosition(Point index, float fallbackHeight)
        {
            Vector3 pos = new Vector3(index.X * this.OneXUnit, fallbackHeight, index.Z * this.OneZUnit);
            if (this.IsOnMap(pos))
            {
                pos.y = this.combat.MapMetaData.GetLerpedHeightAt(pos);
            }
            return pos;
        }

        private bool HasMap
        {
            get { return this.combat != null && this.combat.MapMetaData != null && this.combat.MapMetaData.mapTerrainDataCells != null; }
        }

        private bool IsOnMap(Vector3 pos)
        {
            return this.HasMap && this.combat.MapMetaData.IsWithinBounds(pos);
        }

        /// <summary>
        /// Rebuilds the network from a start position and facing (yaw degrees) up to maxCost.
        /// Positions occupied by another of collisionTestActors are reached but are not valid
        /// destinations.
        /// </summary>
        public void BuildPathNetwork(Vector3 startPosition, float startAngle, float maxCost, List<AbstractActor> collisionTestActors)
        {
            this.nodes.Clear();
            this.MaxCost = maxCost;
            this.Start = this.GetIndex(startPosition);
            this.StartNode = new PathNode(null, this.Start.X, this.Start.Z, startPosition, PathingUtil.FloatAngleTo8Angle(startAngle), null, null, this.owner);
            this.StartNode.IsValidDestination = true;
            this.nodes[this.Start] = this.StartNode;

            List<PathNode> open = new List<PathNode>();
            open.Add(this.StartNode);
            this.StartNode.IsOpen = true;
            while (open.Count > 0)
            {
                int best = 0;
                for (int i = 1; i < open.Count; i++)
                {
                    if (open[i].CostToThisNode < open[best].CostToThisNode)
                    {
                        best = i;
                    }
                }
                PathNode current = open[best];
                open.RemoveAt(best);
                current.IsOpen = false;
                current.IsClosed = true;

                for (int n = 0; n < neighbourSteps.Length; n++)
                {
                    Point index = new Point(current.Index.X + neighbourSteps[n].X, current.Index.Z + neighbourSteps[n].Z);
                    Vector3 pos = this.GetWorldPosition(index, startPosition.y);
                    if (this.HasMap && !this.combat.MapMetaData.IsWithinBounds(pos))
                    {
                        continue;
                    }
                    float cost = current.CostToThisNode + AIUtil.Get2DDistanceBetweenVector3s(current.Position, pos);
                    if (cost > maxCost)
                    {
                        continue;
                    }
                    PathNode existing;
                    if (this.nodes.TryGetValue(index, out existing))
                    {
                        if (existing.IsClosed || existing.CostToThisNode <= cost || existing.HasCollision)
                        {
                            continue;
                        }
                        existing.Parent = current;
                        existing.CostToThisNode = cost;
                        existing.DepthInPath = current.DepthInPath + 1;
                        existing.Angle = this.AngleForStep(current.Position, pos);
                        continue;
                    }
                    PathNode node = new PathNode(current, index.X, index.Z, pos, this.AngleForStep(current.Position, pos), null, collisionTestActors, this.owner);
                    node.CostToThisNode = cost;
                    this.nodes[index] = node;
                    // Units can't walk through other units, so an occupied node is a dead end.
                    if (node.HasCollision)
                    {
                        continue;
                    }
                    node.IsOpen = true;
                    open.Add(node);
                }
            }
            this.IsComplete = true;
        }

        /// <summary>
        /// Facing after a step: along the step, or against it on a backward grid.
        /// </summary>
        private int AngleForStep(Vector3 from, Vector3 to)
        {
            float angle = PathingUtil.GetAngle(to - from);
            if (this.MoveType == MoveType.Backward)
            {
                angle += 180.0f;
            }
            return PathingUtil.FloatAngleTo8Angle(angle);
        }

        /// <summary>
        /// Every reached node that is a valid destination, the start included.
        /// </summary>
        public List<PathNode> GetSampledPathNodes()
        {
            List<PathNode> result = new List<PathNode>();
            foreach (PathNode node in this.nodes.Values)
            {
                if (node.IsValidDestination && !node.HasCollision && node.CostToThisNode <= this.MaxCost)
                {
                    result.Add(node);
                }
            }
            return result;
        }

        /// <summary>
        /// The valid destination node at the lattice point nearest to position, if it was reached
        /// within maxCost; otherwise null.
        /// </summary>
        public PathNode GetValidPathNodeAt(Vector3 position, float maxCost)
        {
            PathNode node;
            if (!this.nodes.TryGetValue(this.GetIndex(position), out node))
            {
                return null;
            }
            if (!node.IsValidDestination || node.HasCollision || node.CostToThisNode > maxCost)
            {
                return null;
            }
            return node;
        }

        /// <summary>
        /// The positions from the start to node, start first.
        /// </summary>
        public List<Vector3> GetPathTo(PathNode node)
        {
            List<Vector3> path = new List<Vector3>();
            for (PathNode cur = node; cur != null; cur = cur.Parent)
            {
                path.Insert(0, cur.Position);
            }
            return path;
        }
    }
}
