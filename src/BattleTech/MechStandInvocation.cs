/*
 * Invocation asking for a mech to stand up, carrying only the mech GUID. Invoke resolves that GUID
 * in the combat game state. If no Mech matches, it logs an error and returns false. Otherwise it
 * publishes a MechStandSequence for that mech through the message center, tied to this invocation,
 * and returns true.
 */
using System;
using ZENVORIA.Logging;

namespace BattleTech
{
    [Serialization.SerializableContract("MechStandInvocation")]
    public class MechStandInvocation : InvocationMessage
    {
        /// <summary>
        /// The base receives a random integer from 0 to 99998, because Unity's integer Random.Range
        /// excludes the upper bound.
        /// </summary>
        public MechStandInvocation(Mech mech) : base(UnityEngine.Random.Range(0, 99999))
        {
            MechGUID = mech.GUID;
        }

        private MechStandInvocation(){}

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.MechStandInvocation;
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
                logger.LogError("MechStandInvocation.Invoke failed! Unable to Mech!");
                return false;
            }

            MechStandSequence standSequence = new MechStandSequence(mech);
            PublishStackSequence(combatGameState.MessageCenter, standSequence, this);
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
