using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A unit's movement options for its activation: one PathNodeGrid per kind of move (walk,
    /// sprint, reverse, melee), each spread from the unit's current position up to that move's
    /// budget. The grids are rebuilt whenever the unit has moved or turned since they were built.
    /// The current move kind (SetWalking, SetSprinting ...) selects CurrentGrid; UpdateAIPath picks
    /// the destination on it and records the Result* values.
    /// </summary>
    public class Pathing
    {
        private readonly Dictionary<MoveType, PathNodeGrid> grids = new Dictionary<MoveType, PathNodeGrid>();

        private bool gridsBuilt;

        private Vector3 builtFromPosition;

        private Quaternion builtFromRotation;

        public Pathing(AbstractActor owningActor)
            : this(owningActor, MoveType.Walking)
        {
        }

        /// <summary>
        /// A pathing that starts on the given move kind, e.g. a mech's jump pathing
        /// (MoveType.Jumping).
        /// </summary>
        public Pathing(AbstractActor owningActor, MoveType moveType)
        {
            this.OwningActor = owningActor;
            this.MoveType = moveType;
        }

        public AbstractActor OwningActor { get; private set; }

        public MoveType MoveType { get; private set; }

        public Vector3 ResultDestination { get; private set; }

        public float ResultAngle { get; private set; }

        public Quaternion ResultAngleAsQuaternion
        {
            get { return Quaternion.Euler(0.0f, this.ResultAngle, 0.0f); }
        }

        public List<PathNode> CurrentPath { get; private set; }

        public bool ArePathGridsComplete
        {
            get
            {
                this.EnsureGrids();
                return this.gridsBuilt;
            }
        }

        public PathNodeGrid CurrentGrid
        {
            get { return this.getGrid(this.MoveType); }
        }

        public float MaxCost
        {
            get { return this.CurrentGrid.MaxCost; }
        }

        public void SetWalking()
        {
            this.MoveType = MoveType.Walking;
        }

        public void SetSprinting()
        {
            this.MoveType = MoveType.Sprinting;
        }

        public void SetBackward()
        {
            this.MoveType = MoveType.Backward;
        }

        public void SetMelee()
        {
            this.MoveType = MoveType.Melee;
        }

        public void SetJumping()
        {
            this.MoveType = MoveType.Jumping;
        }

        /// <summary>
        /// Marks the grids stale, e.g. after other units moved.
        /// </summary>
        public void ResetPathGrids()
        {
            this.gridsBuilt = false;
        }

        /// <summary>
        /// The grid for a kind of move; kinds without their own grid use the walking grid.
        /// </summary>
        public PathNodeGrid getGrid(MoveType moveType)
        {
            this.EnsureGrids();
            PathNodeGrid grid;
            if (this.grids.TryGetValue(moveType, out grid))
            {
                return grid;
            }
            return this.grids[MoveType.Walking];
        }

        public List<PathNode> GetSampledPathNodes()
        {
            return this.CurrentGrid.GetSampledPathNodes();
        }

        private bool building;

        private void EnsureGrids()
        {
            AbstractActor actor = this.OwningActor;
            // PathNode's constructor may ask this pathing for its current grid while the grids are
            // being built; it gets the grid under construction.
            if (this.building)
            {
                return;
            }
            if (this.gridsBuilt && this.builtFromPosition == actor.CurrentPosition && this.builtFromRotation == actor.CurrentRotation)
            {
                return;
            }
            this.building = true;
            try
            {
                List<AbstractActor> others = new List<AbstractActor>();
                for (int i = 0; i < actor.Combat.AllActors.Count; i++)
                {
                    AbstractActor other = actor.Combat.AllActors[i];
                    if (other != actor && !other.IsDead)
                    {
                        others.Add(other);
                    }
                }
                float spacing = actor.Combat.HexGrid.HexWidth;
                float facing = actor.CurrentRotation.eulerAngles.y;
                Mech mech = actor as Mech;
                Dictionary<MoveType, float> budgets = new Dictionary<MoveType, float>();
                budgets[MoveType.Walking] = actor.MaxWalkDistance;
                budgets[MoveType.Sprinting] = actor.CanSprint ? actor.MaxSprintDistance : 0.0f;
                budgets[MoveType.Backward] = actor.MaxBackwardDistance;
                budgets[MoveType.Melee] = actor.MaxMeleeEngageRangeDistance;
                budgets[MoveType.Jumping] = mech != null && mech.WorkingJumpjets > 0 ? mech.JumpDistance : 0.0f;
                foreach (KeyValuePair<MoveType, float> budget in budgets)
                {
                    this.grids[budget.Key] = new PathNodeGrid(actor.Combat, actor, budget.Key, spacing);
                }
                foreach (KeyValuePair<MoveType, float> budget in budgets)
                {
                    this.grids[budget.Key].BuildPathNetwork(actor.CurrentPosition, facing, Mathf.Max(0.0f, budget.Value), others);
                }
                this.builtFromPosition = actor.CurrentPosition;
                this.builtFromRotation = actor.CurrentRotation;
                this.gridsBuilt = true;
            }
            finally
            {
                this.building = false;
            }
        }

        /// <summary>
        /// Chooses the reachable node of the given move kind nearest to destination, facing
        /// lookAt, and records it as the result (destination, facing and path). Returns that node
        /// (the unit's own node when nothing else is reachable).
        /// </summary>
        public PathNode UpdateAIPath(Vector3 destination, Vector3 lookAt, MoveType moveType)
        {
            this.MoveType = moveType;
            PathNodeGrid grid = this.CurrentGrid;
            PathNode best = grid.StartNode;
            float bestDistance = AIUtil.Get2DDistanceBetweenVector3s(best.Position, destination);
            List<PathNode> nodes = grid.GetSampledPathNodes();
            for (int i = 0; i < nodes.Count; i++)
            {
                float distance = AIUtil.Get2DDistanceBetweenVector3s(nodes[i].Position, destination);
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = nodes[i];
                }
            }
            this.ResultDestination = best.Position;
            Vector3 facing = lookAt - best.Position;
            this.ResultAngle = facing.x == 0.0f && facing.z == 0.0f ? PathingUtil.FloatAngleFrom8Angle(best.Angle) : PathingUtil.GetAngle(facing);
            this.CurrentPath = new List<PathNode>();
            for (PathNode cur = best; cur != null; cur = cur.Parent)
            {
                this.CurrentPath.Insert(0, cur);
            }
            return best;
        }

        /// <summary>
        /// The melee grid's destinations next to the target (within one hex of it).
        /// </summary>
        public List<PathNode> GetMeleeDestsForTarget(AbstractActor target)
        {
            return this.GetDestsNextToTarget(MoveType.Melee, target);
        }

        /// <summary>
        /// The jump grid's landing spots next to the target, for a death-from-above attack.
        /// </summary>
        public List<PathNode> GetDFADestsForTarget(AbstractActor target)
        {
            return this.GetDestsNextToTarget(MoveType.Jumping, target);
        }

        private List<PathNode> GetDestsNextToTarget(MoveType moveType, AbstractActor target)
        {
            List<PathNode> result = new List<PathNode>();
            PathNodeGrid grid = this.getGrid(moveType);
            float reach = this.OwningActor.Combat.HexGrid.HexWidth * 1.5f;
            List<PathNode> nodes = grid.GetSampledPathNodes();
            for (int i = 0; i < nodes.Count; i++)
            {
                if (AIUtil.Get2DDistanceBetweenVector3s(nodes[i].Position, target.CurrentPosition) <= reach)
                {
                    result.Add(nodes[i]);
                }
            }
            return result;
        }
    }
}
