/*
 * Mech movement invocation that adds nothing of its own and passes everything to
 * AbstractActorMovementInvocation. One constructor takes a live mech. The other takes the mech
 * GUID, waypoints, move type, orientation vector and melee target GUID directly. The private
 * parameterless constructor leaves all fields at their defaults.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using UnityEngine;

namespace BattleTech
{
    [Serialization.SerializableContract("MechMovementInvocation")]
    public class MechMovementInvocation : AbstractActorMovementInvocation
    {
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public MechMovementInvocation(Mech mech, bool abilityConsumesFiring) : base(mech, abilityConsumesFiring){}

        public MechMovementInvocation(string mechGUID, bool abilityConsumesFiring, List<WayPoint> waypoints, MoveType moveType, Vector3 orientation, string meleeTargetGUID)
            : base(mechGUID, abilityConsumesFiring, waypoints, moveType, orientation, meleeTargetGUID){}

        private MechMovementInvocation(){}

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
