/*
 * Announces through the message center that a turn event has fired, carrying the event's GUID. It
 * converts itself to and from JSON with the shared serialization utility, and its template is the
 * serialized form of a fresh instance.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A turn event's countdown ran out and it fired; affectedObjectGuid is the turn event's GUID.
    /// </summary>
    public class TurnEventCompletedMessage : EncounterObjectMessage
    {
        public TurnEventCompletedMessage()
        {
        }

        /// <summary>
        /// Passes the same GUID as both base arguments, so the turn event is both the source and
        /// the affected object of the message.
        /// </summary>
        public TurnEventCompletedMessage(string turnEventGuid)
            : base(turnEventGuid, turnEventGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.TurnEventCompleted; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TurnEventCompletedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TurnEventCompletedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<TurnEventCompletedMessage>(new TurnEventCompletedMessage(string.Empty));
        }
    }
}
