using System;
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Awards the story achievement whose AchievementID has the completed milestone's id as its
    /// name (for example a milestone "STORY_BETRAYAL"); other milestones award nothing.
    /// </summary>
    public class SimGameMilestoneProcessor : AchievementProcessor
    {
        public SimGameMilestoneProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnAchievementMilestoneComplete, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            AchievementMilestoneMessage milestone = message as AchievementMilestoneMessage;
            AchievementID id;
            if (milestone == null || string.IsNullOrEmpty(milestone.MilestoneId)
                || !Enum.TryParse<AchievementID>(milestone.MilestoneId, true, out id) || !achievements.ContainsKey(id))
            {
                return;
            }
            UpdateAchievement(achievements[id]);
        }
    }
}
