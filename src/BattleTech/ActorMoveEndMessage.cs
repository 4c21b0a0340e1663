/*
 * Encounter-object message announcing that an actor's move has finished, carrying only the actor
 * GUID, which fills both base GUID arguments. JSON conversion goes through the shared
 * serialization utility, and the template is built with a placeholder GUID of "0".
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class ActorMoveEndMessage : EncounterObjectMessage
    {
        public ActorMoveEndMessage(string actorGUID)
            : base(actorGUID, actorGUID) { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ActorMoveEnd;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorMoveEndMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorMoveEndMessage>(new ActorMoveEndMessage("0"));
        }
    }
}
