using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Encounter-object message reporting that an actor's movement phase is complete, published
    /// under the MovementPhaseComplete message type. The actor GUID fills both base GUID arguments,
    /// and JSON conversion and the "0"-GUID template go through the shared serialization utility.
    /// </summary>
    public class ActorMovePhaseComplete : EncounterObjectMessage
    {
        public ActorMovePhaseComplete(string actorGUID) : base(actorGUID, actorGUID){}

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.MovementPhaseComplete;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorMovePhaseComplete>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorMovePhaseComplete>(new ActorMovePhaseComplete("0"));
        }
    }
}
