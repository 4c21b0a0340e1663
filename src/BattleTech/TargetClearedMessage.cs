/*
 * A message-center message announcing that a target was cleared; the one-argument constructor
 * passes the target's GUID for both base constructor arguments, and the JSON methods round-trip
 * the message through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A selection state dropped its target; affectedObjectGuid is the target it had.
    /// </summary>
    public class TargetClearedMessage : EncounterObjectMessage
    {
        public TargetClearedMessage()
        {
        }

        public TargetClearedMessage(string targetGuid)
            : base(targetGuid, targetGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.TargetClearedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TargetClearedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TargetClearedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from an empty target GUID.
            return JSONSerializationUtility.ToJSON<TargetClearedMessage>(new TargetClearedMessage(string.Empty));
        }
    }
}
