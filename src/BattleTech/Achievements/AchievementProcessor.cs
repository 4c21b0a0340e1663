using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Watches game messages for one kind of achievement. Subclasses subscribe to their messages
    /// and call UpdateAchievement when a condition is met; the change goes to the back end through
    /// an UpdateAchievementMessage.
    /// </summary>
    public abstract class AchievementProcessor
    {
        protected MessageCenter messageCenter;

        protected Dictionary<AchievementID, Achievement> achievements;

        protected AchievementProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements)
        {
            this.messageCenter = messageCenter;
            this.achievements = achievements;
        }

        public abstract void SubscribeToMessages(bool subscribe);

        protected abstract void OnMessageRecieved(MessageCenterMessage message);

        /// <summary>
        /// Advances the achievement and, when it changed, publishes it for the back end.
        /// </summary>
        protected void UpdateAchievement(Achievement achievement)
        {
            if (achievement == null || !achievement.Progress())
            {
                return;
            }
            this.messageCenter.PublishMessage(new UpdateAchievementMessage(achievement));
        }
    }
}
