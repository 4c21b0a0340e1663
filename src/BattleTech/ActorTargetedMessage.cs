/*
 * Message published when a selection state picks a target, with that target's GUID as both the
 * acting and the affected object. It reads and writes JSON through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A selection state chose a target; affectedObjectGuid is the target.
    /// </summary>
    public class ActorTargetedMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Empty instance for FromJSON to fill in place.
        /// </summary>
        public ActorTargetedMessage()
        {
        }

        public ActorTargetedMessage(string targetGuid)
            : base(targetGuid, targetGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorTargetedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorTargetedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorTargetedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses empty GUIDs and so describes only the JSON shape.
            return JSONSerializationUtility.ToJSON<ActorTargetedMessage>(new ActorTargetedMessage(string.Empty));
        }
    }
}
