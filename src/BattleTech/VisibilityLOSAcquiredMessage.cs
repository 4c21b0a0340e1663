/*
 * Visibility message for gaining line of sight to a target unit. It carries the same data as the
 * blip message and differs only in the message type it reports.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class VisibilityLOSAcquiredMessage : AbstractVisibilityMessage
    {
        public VisibilityLOSAcquiredMessage(VisibilityLevelAndAttribution visLevelAndAttribution, string targetUnitGUID) : base(visLevelAndAttribution, targetUnitGUID)
        {
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnVisibilityAcquiredLOS;

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<VisibilityLOSAcquiredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<VisibilityLOSAcquiredMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is serialized from a placeholder with Unseen visibility and an empty
            // GUID, so it shows the field layout rather than real data.
            return JSONSerializationUtility.ToJSON<VisibilityLOSAcquiredMessage>(new VisibilityLOSAcquiredMessage(VisibilityLevelAndAttribution.Unseen, string.Empty));
        }
    }
}
