/*
 * Invocation that triggers a morale defend action for one actor. It stores only the actor's GUID.
 * Invoke looks that GUID up in the combat game state, then builds a MoraleDefendSequence and
 * publishes it through the message center with this invocation. When no actor matches, it logs the
 * GUID and returns false. ToString gives a one-line debug form.
 */
using System;
using System.Text;

namespace BattleTech
{
    [Serialization.SerializableContract("MoraleDefendInvocation")]
    public class MoraleDefendInvocation : InvocationMessage
    {
        private MoraleDefendInvocation(){}

        /// <summary>
        /// Only the GUID is kept, not the actor itself. The base receives a random integer from 0
        /// to 99998.
        /// </summary>
        public MoraleDefendInvocation(AbstractActor source) : base(UnityEngine.Random.Range(0, 99999))
        {
            SourceGUID = source.GUID;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.MoraleDefendInvocation;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string SourceGUID { get; private set; }

        /// <summary>
        /// Produces, for example, "Source Guid = abc" followed by a newline. A null GUID prints as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder debugBuilder = new StringBuilder();
            debugBuilder.AppendFormat("Source Guid = {0}\n", SourceGUID);
            return debugBuilder.ToString();
        }

        public override bool Invoke(CombatGameState combatGameState)
        {
            AbstractActor source = combatGameState.FindActorByGUID(SourceGUID);

            if (source == null)
            {
                logger.LogError(string.Format("MoraleDefendInvocation.Invoke failed! Source AbstractActor with GUID {0} not found!", SourceGUID));
                return false;
            }

            MoraleDefendSequence sequence = new MoraleDefendSequence(source);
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
