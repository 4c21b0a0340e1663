/*
 * Invocation requesting a mech jump, optionally as a Death From Above attack on a target. It
 * stores the mech GUID, the final position and rotation, the DFA target, and whether the ability
 * consumes firing. Invoke looks the mech up by GUID in the combat game state, builds a
 * MechJumpSequence from those stored values, and publishes it through the message center together
 * with this invocation.
 */
using System;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using UnityEngine;

namespace BattleTech
{
    [Serialization.SerializableContract("MechJumpInvocation")]
    public class MechJumpInvocation : InvocationMessage
    {
        /// <summary>
        /// Reads the destination and facing from the mech's current JumpPathing result, so pathing
        /// must be computed before this runs. Without pathing, an error is logged and every
        /// property stays at its default. IsDFA is true exactly when a target is supplied. The base
        /// receives a random integer from 0 to 99998, because Unity's integer Random.Range excludes
        /// its upper bound.
        /// </summary>
        public MechJumpInvocation(Mech mech, ICombatant DFATarget, bool abilityConsumesFiring) : base(UnityEngine.Random.Range(0, 99999))
        {
            if (mech.JumpPathing == null)
            {
                logger.LogError("MechJumpInvocation attempted to create a jump invocation but mech has no JumpPathing!");
                return;
            }

            MechGUID = mech.GUID;
            FinalDestination = mech.JumpPathing.ResultDestination;
            FinalRotation = mech.JumpPathing.ResultAngleAsQuaternion;
            this.DFATarget = DFATarget;
            IsDFA = DFATarget != null;
            AbilityConsumesFiring = abilityConsumesFiring;
        }

        /// <summary>
        /// Takes an explicit position and orientation instead of reading pathing. IsDFA is false
        /// and DFATarget is left null.
        /// </summary>
        public MechJumpInvocation(Mech mech, Vector3 destinationPosition, Quaternion destinationOrientation, bool abilityConsumesFiring) : base(UnityEngine.Random.Range(0, 99999))
        {
            MechGUID = mech.GUID;
            FinalDestination = destinationPosition;
            FinalRotation = destinationOrientation;
            IsDFA = false;
            AbilityConsumesFiring = abilityConsumesFiring;
        }

        private MechJumpInvocation(){}

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.MechJumpInvocation;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string MechGUID { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public bool AbilityConsumesFiring { get; private set; }

        // The destination that we're moving to.
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public Vector3 FinalDestination { get; set; }

        // The destination rotation that we'll end up in.
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public Quaternion FinalRotation { get; set; }

        // Is this a Death From Above maneuver?
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public bool IsDFA { get; set; }

        // Who are we DFAing, if this is a DFA.
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public ICombatant DFATarget { get; set; }

        /// <summary>
        /// Returns false without publishing when no Mech has the stored GUID; a non-mech actor also
        /// casts to null and fails the same way. Otherwise it publishes the jump sequence and
        /// returns true.
        /// </summary>
        public override bool Invoke(CombatGameState combatGameState)
        {
            Mech mech = combatGameState.FindActorByGUID(MechGUID) as Mech;

            if (mech == null)
            {
                logger.LogError(string.Format("MechJumpInvocation.Invoke Mech with GUID {0} not found!", MechGUID));
                return false;
            }

            MechJumpSequence sequence = new MechJumpSequence(mech, FinalDestination, FinalRotation, DFATarget, AbilityConsumesFiring);
            PublishStackSequence(combatGameState.MessageCenter, sequence, this);
            return true;
        }

        public override void FromJSON(string json){
            throw new System.NotImplementedException();
        }

        public override string ToJSON(){
            throw new System.NotImplementedException();
        }

        public override string GenerateJSONTemplate(){
            throw new System.NotImplementedException();
        }
    }
}
