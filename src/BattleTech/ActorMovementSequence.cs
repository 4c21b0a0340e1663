/*
 * Runs a unit's move as a combat sequence that finishes on its first unpaused update. OnAdded
 * records the last waypoint as the position the unit is heading for and publishes the move-begin
 * message. OnUpdate works out the final position and heading and hands them to the actor's sprint
 * or move completion. Cancelling only sets the flag that IsComplete reads, so either path ends the
 * sequence.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Moves a unit along its waypoints to the last one, facing the given orientation point; a
    /// sprint counts as a sprint. There is no walk animation to wait for, so the unit arrives in
    /// the first update (OnMoveComplete / OnSprintComplete), which announces the end of the move.
    /// </summary>
    public class ActorMovementSequence : SequenceBase
    {
        private readonly AbstractActor owningActor;
        private readonly List<WayPoint> waypoints;
        private readonly MoveType moveType;
        private readonly Vector3 finalOrientation;
        private readonly ICombatant meleeTarget;
        private bool moveComplete;

        public ActorMovementSequence(AbstractActor actor, List<WayPoint> waypoints, MoveType moveType, Vector3 finalOrientation, ICombatant meleeTarget) : base(actor.Combat)
        {
            this.owningActor = actor;
            // A null waypoint list becomes an empty one, so the Count checks below need no null
            // test. With no waypoints, the unit ends where it stands.
            this.waypoints = waypoints ?? new List<WayPoint>();
            this.moveType = moveType;
            this.finalOrientation = finalOrientation;
            this.meleeTarget = meleeTarget;
        }

        public AbstractActor OwningActor
        {
            get { return this.owningActor; }
        }

        public ICombatant MeleeTarget
        {
            get { return this.meleeTarget; }
        }

        public override bool IsComplete
        {
            get { return this.moveComplete; }
        }

        public override void OnAdded()
        {
            base.OnAdded();
            if (this.waypoints.Count > 0)
            {
                // Only the target position is recorded here; the rotation stays the current one
                // until the move completes.
                this.owningActor.MovingToPosition = new PositionAndRotation(this.waypoints[this.waypoints.Count - 1].Position, this.owningActor.CurrentRotation, this.Combat.Constants);
            }
            this.Combat.MessageCenter.PublishMessage(new ActorMoveBeginMessage(this.owningActor.GUID, this));
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            // A finished or paused sequence does nothing, so the completion call runs at most
            // once.
            if (this.moveComplete || this.IsPaused)
            {
                return;
            }
            Vector3 finalPosition = this.waypoints.Count > 0 ? this.waypoints[this.waypoints.Count - 1].Position : this.owningActor.CurrentPosition;
            // The heading points from the final position to the orientation point, flattened onto
            // the ground plane. For example, ending at (0,0,0) and facing (3,5,4) gives the look
            // direction (3,0,4).
            Vector3 facing = this.finalOrientation - finalPosition;
            facing.y = 0f;
            // If the orientation point lies on or straight above the final position, the flattened
            // vector is near zero and gives no direction, so the current rotation is kept.
            Quaternion finalHeading = facing.sqrMagnitude > 0.0001f ? Quaternion.LookRotation(facing) : this.owningActor.CurrentRotation;
            // Every move type other than Sprinting goes through OnMoveComplete.
            if (this.moveType == MoveType.Sprinting)
            {
                this.owningActor.OnSprintComplete(this.waypoints, finalPosition, finalHeading, this.SequenceGUID, null);
            }
            else
            {
                this.owningActor.OnMoveComplete(this.waypoints, finalPosition, finalHeading, this.SequenceGUID, null);
            }
            this.moveComplete = true;
        }

        public override void OnCanceled()
        {
            base.OnCanceled();
            // A cancelled move still ends the sequence, but no completion call reaches the actor.
            this.moveComplete = true;
        }
    }
}
