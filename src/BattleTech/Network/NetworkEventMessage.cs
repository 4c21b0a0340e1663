/*
 * Wraps a network event, its text and the socket it concerns as a message-center message, and
 * hands JSON conversion to the shared serialization utility.
 */
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Network
{
    public class NetworkEventMessage : MessageCenterMessage
    {
        public NetworkEventMessage() : base()
        {
        }

        public override MessageCenterMessageType MessageType { get => MessageCenterMessageType.NetworkEvent; }

        public NetworkEventType EventType { get; set; }
        public string Message { get; set; }
        public SocketConnection Connection { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is the JSON of a freshly constructed instance, so every property holds
            // its default value.
            return JSONSerializationUtility.ToJSON(new NetworkEventMessage());
        }
    }
}
