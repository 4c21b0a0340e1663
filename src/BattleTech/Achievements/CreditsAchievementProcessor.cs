/*
 * Listens for the credits-complete message and, on each one, passes the SECRET_CREDITS entry of
 * the shared achievements table to UpdateAchievement; the message's contents are ignored.
 */
using System.Collections.Generic;
using BattleTech.UI;

namespace BattleTech.Achievements
{
    public class CreditsAchievementProcessor : AchievementProcessor
    {
        public CreditsAchievementProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnCreditsComplete, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            // The dictionary indexer throws KeyNotFoundException if the table lacks this ID.
            UpdateAchievement(achievements[AchievementID.SECRET_CREDITS]);
        }
    }
}
