/*
 * Encounter-object message announcing that an actor has started moving, carrying the stack
 * sequence that performs the move. The actor GUID fills both of the base constructor's GUID
 * arguments. JSON conversion goes through the shared serialization utility, and the template uses
 * a placeholder GUID of "0" with no sequence.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class ActorMoveBeginMessage : EncounterObjectMessage
    {
        /// <summary>
        /// The sequence may be null, as it is in GenerateJSONTemplate.
        /// </summary>
        public ActorMoveBeginMessage(string actorGUID, IStackSequence MoveSequence) : base(actorGUID, actorGUID)
        {
            this.MoveSequence = MoveSequence;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ActorMoveBegin;
            }
        }

        public IStackSequence MoveSequence { get; private set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorMoveBeginMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorMoveBeginMessage>(new ActorMoveBeginMessage("0", null));
        }
    }
}
