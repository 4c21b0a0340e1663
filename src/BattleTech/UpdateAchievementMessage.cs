/*
 * Carries an updated Achievement through the message center under the UpdateAchievements type. It
 * converts to and from JSON with JSONSerializationUtility and defines no binary Save or Load of
 * its own.
 */
using BattleTech.Achievements;
using ZENVORIA.Util;

namespace BattleTech
{
    public class UpdateAchievementMessage : MessageCenterMessage
    {
        public Achievement updatedAchievement;

        private MessageCenterMessageType _messageType;

        public UpdateAchievementMessage(Achievement updatedAchievement)
        {
            this.updatedAchievement = updatedAchievement;
            
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.UpdateAchievements;
   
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
            // The JSON template is built with a null achievement.
            return JSONSerializationUtility.ToJSON(new UpdateAchievementMessage(null));
        }
    }        
    
}
