using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// One candidate of the influence map: a position and facing (yaw degrees), reachable by a
    /// regular move (walk, reverse, jump, melee or staying put) and/or a sprint, with the weighted
    /// factor sum for each.
    /// </summary>
    public class WorkspaceEvaluationEntry
    {
        public Vector3 Position;

        public float Angle;

        public bool HasRegularMove;

        public bool HasSprintMove;

        public MoveType RegularMoveType;

        public PathNode RegularPathNode;

        public PathNode SprintPathNode;

        public float RegularMoveAccumulator;

        public float SprintMoveAccumulator;

        public WorkspaceEvaluationEntry(Vector3 position, float angle)
        {
            this.Position = position;
            this.Angle = angle;
            this.RegularMoveType = MoveType.None;
        }

        public float GetHighestAccumulator()
        {
            if (this.HasRegularMove && this.HasSprintMove)
            {
                return Mathf.Max(this.RegularMoveAccumulator, this.SprintMoveAccumulator);
            }
            if (this.HasSprintMove)
            {
                return this.SprintMoveAccumulator;
            }
            return this.RegularMoveAccumulator;
        }

        /// <summary>
        /// Sprinting when only a sprint reaches the entry or the sprint scored higher; otherwise the
        /// regular move.
        /// </summary>
        public MoveType GetBestMoveType()
        {
            if (this.HasSprintMove && (!this.HasRegularMove || this.SprintMoveAccumulator > this.RegularMoveAccumulator))
            {
                return MoveType.Sprinting;
            }
            return this.RegularMoveType;
        }
    }
}
