/*
 * Message published when split fire adds a target, with that target's GUID as both the acting and
 * the affected object. It serializes to and from JSON through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Split fire added a target; affectedObjectGuid is the target.
    /// </summary>
    public class ActorMultiTargetedMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Empty instance for FromJSON to fill in place.
        /// </summary>
        public ActorMultiTargetedMessage()
        {
        }

        public ActorMultiTargetedMessage(string targetGuid)
            : base(targetGuid, targetGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorMultiTargetedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorMultiTargetedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorMultiTargetedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from empty GUIDs, so it shows only the message's JSON layout.
            return JSONSerializationUtility.ToJSON<ActorMultiTargetedMessage>(new ActorMultiTargetedMessage(string.Empty));
        }
    }
}
