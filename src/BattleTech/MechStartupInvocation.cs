/*
 * Invocation asking for a mech to start up, carrying only the mech GUID. Invoke resolves that GUID
 * in the combat game state. If no Mech matches, it logs an error and returns false. Otherwise it
 * publishes a MechStartupSequence for that mech through the message center, tied to this
 * invocation, and returns true.
 */
using System;
using ZENVORIA.Logging;

namespace BattleTech
{
    [Serialization.SerializableContract("MechStartupInvocation")]
    public class MechStartupInvocation : InvocationMessage
    {
        /// <summary>
        /// The base receives a random integer from 0 to 99998, because Unity's integer Random.Range
        /// excludes the upper bound.
        /// </summary>
        public MechStartupInvocation(Mech mech) : base(UnityEngine.Random.Range(0, 99999))
        {
            MechGUID = mech.GUID;
        }

        private MechStartupInvocation(){}

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.MechStartupInvocation;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string MechGUID { get; set; }

        public override bool Invoke(CombatGameState combatGameState)
        {
            // The cast gives null for an actor that isn't a Mech, so that case fails just like a
            // missing GUID.
            Mech mech = combatGameState.FindActorByGUID(MechGUID) as Mech;

            if (mech == null)
            {
                logger.LogError("MechStartupInvocation.Invoke failed! Unable to Mech!");
                return false;
            }

            MechStartupSequence startupSequence = new MechStartupSequence(mech);
            PublishStackSequence(combatGameState.MessageCenter, startupSequence, this);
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
