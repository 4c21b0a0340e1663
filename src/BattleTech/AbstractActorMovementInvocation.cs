/*
 * Carries one unit's move as a message whose Networking-marked members are serialized, built
 * either from the unit's current pathing result or from explicit values. Invoke later resolves the
 * unit and any melee target by GUID against the combat state. If either lookup fails, Invoke logs
 * an error and returns false without moving anything. Otherwise it wraps the stored path in an
 * ActorMovementSequence and publishes it through the combat state's message center.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Moves a unit along a path: the waypoints (from the unit's current pathing result, or
    /// given), how it moves (walk, sprint, backward, melee), the point it faces at the end and an
    /// optional melee target. Invoke puts an ActorMovementSequence on the stack.
    /// </summary>
    [Serialization.SerializableContract("AbstractActorMovementInvocation")]
    public class AbstractActorMovementInvocation : InvocationMessage
    {
        /// <summary>
        /// Invoke looks the unit up by this GUID; an unknown GUID makes Invoke fail.
        /// </summary>
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string ActorGUID { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public bool AbilityConsumesFiring { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public List<WayPoint> Waypoints { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public MoveType MoveType { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public Vector3 FinalOrientation { get; private set; }

        /// <summary>
        /// Null or empty means the move has no melee target.
        /// </summary>
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string MeleeTargetGUID { get; private set; }

        protected AbstractActorMovementInvocation()
        {
        }

        /// <summary>
        /// Takes the path the unit's pathing has worked out: its nodes become the waypoints, its
        /// destination angle the final orientation.
        /// </summary>
        public AbstractActorMovementInvocation(AbstractActor actor, bool abilityConsumesFiring) : base(UnityEngine.Random.Range(0, 99999))
        {
            this.ActorGUID = actor.GUID;
            this.AbilityConsumesFiring = abilityConsumesFiring;
            this.Waypoints = new List<WayPoint>();
            // Without pathing, MoveType keeps its default, Waypoints stays empty and
            // FinalOrientation stays the zero vector. MeleeTargetGUID is never set by this
            // constructor, so it is null in every case.
            Pathing pathing = actor.Pathing;
            if (pathing != null)
            {
                this.MoveType = pathing.MoveType;
                if (pathing.CurrentPath != null)
                {
                    for (int i = 0; i < pathing.CurrentPath.Count; i++)
                    {
                        // Every waypoint gets the same backward flag, which is true only when the
                        // whole move is Backward.
                        this.Waypoints.Add(new WayPoint(pathing.CurrentPath[i].Position, pathing.MoveType == MoveType.Backward));
                    }
                }
                // Ensures at least one waypoint whenever pathing exists: a null or empty path
                // falls back to the destination alone.
                if (this.Waypoints.Count == 0)
                {
                    this.Waypoints.Add(new WayPoint(pathing.ResultDestination, pathing.MoveType == MoveType.Backward));
                }
                // Stores a world point rather than a rotation: the destination plus one unit along
                // the facing. For example, with a destination of (10,0,5) and an angle that turns
                // forward into (1,0,0), the result is (11,0,5).
                this.FinalOrientation = pathing.ResultDestination + pathing.ResultAngleAsQuaternion * Vector3.forward;
            }
        }

        public AbstractActorMovementInvocation(string actorGUID, bool abilityConsumesFiring, List<WayPoint> waypoints, MoveType moveType, Vector3 finalOrientation, string meleeTargetGUID) : base(UnityEngine.Random.Range(0, 99999))
        {
            this.ActorGUID = actorGUID;
            this.AbilityConsumesFiring = abilityConsumesFiring;
            // A null list becomes an empty list, and unlike the pathing constructor no destination
            // waypoint is added.
            this.Waypoints = waypoints ?? new List<WayPoint>();
            this.MoveType = moveType;
            this.FinalOrientation = finalOrientation;
            this.MeleeTargetGUID = meleeTargetGUID;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.AbstractActorMovementInvocation; }
        }

        public override bool Invoke(CombatGameState combatGameState)
        {
            AbstractActor actor = combatGameState.FindActorByGUID(this.ActorGUID);
            if (actor == null)
            {
                logger.LogError(string.Format("{0}.Invoke failed! Actor with GUID {1} not found!", this.GetType().Name, this.ActorGUID));
                return false;
            }
            ICombatant meleeTarget = null;
            // The target is only looked up when a GUID was given. A given but unknown target
            // aborts the whole move rather than moving without a target.
            if (!string.IsNullOrEmpty(this.MeleeTargetGUID))
            {
                meleeTarget = combatGameState.FindCombatantByGUID(this.MeleeTargetGUID);
                if (meleeTarget == null)
                {
                    logger.LogError(string.Format("{0}.Invoke failed! Melee target with GUID {1} not found!", this.GetType().Name, this.MeleeTargetGUID));
                    return false;
                }
            }
            ActorMovementSequence sequence = new ActorMovementSequence(actor, this.Waypoints, this.MoveType, this.FinalOrientation, meleeTarget);
            // The sequence is published together with this message.
            PublishStackSequence(combatGameState.MessageCenter, sequence, this);
            return true;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Actor Guid = {0}\n", this.ActorGUID);
            builder.AppendFormat("Move Type = {0}\n", this.MoveType);
            // A null list is printed as a count of 0, so ToString does not throw on it.
            builder.AppendFormat("Waypoints = {0}\n", this.Waypoints == null ? 0 : this.Waypoints.Count);
            return builder.ToString();
        }
    }
}
