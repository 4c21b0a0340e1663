/*
 * Visibility message for acquiring a blip on a target unit. The base class stores the visibility
 * level with its attribution and the target GUID, and this class supplies the message type and the
 * JSON handling for its own type.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class VisibilityBlipAcquiredMessage : AbstractVisibilityMessage
    {
        public VisibilityBlipAcquiredMessage(VisibilityLevelAndAttribution visLevelAndAttribution, string targetUnitGUID) : base(visLevelAndAttribution, targetUnitGUID)
        {
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnVisibilityAcquiredBlip;

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<VisibilityBlipAcquiredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            // Fills this existing instance in place rather than returning a new one, so the caller
            // has to construct the message before calling this.
            JSONSerializationUtility.FromJSON<VisibilityBlipAcquiredMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<VisibilityBlipAcquiredMessage>(new VisibilityBlipAcquiredMessage(VisibilityLevelAndAttribution.Unseen, string.Empty));
        }
    }
}
