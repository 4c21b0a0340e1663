/*
 * Announces a completed achievement milestone, identified by its id, through the message center.
 * It defines no binary Save or Load of its own; it only converts to and from JSON through
 * JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{

    public class AchievementMilestoneMessage : MessageCenterMessage
    {
        public AchievementMilestoneMessage(string milestoneId)
        {
            MilestoneId = milestoneId;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAchievementMilestoneComplete;
        public string MilestoneId;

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
            // The JSON template is built from an instance with an empty milestone id.
            return JSONSerializationUtility.ToJSON(new AchievementMilestoneMessage(string.Empty));
        }
        

    }        
}
