/*
 * Advances the pilot-ejection achievement once for every actor-ejected message, without looking at
 * the message's content or the pilot's team.
 */
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Counts pilot ejections towards the ejection achievement.
    /// </summary>
    public class PilotEjectedProcessor : AchievementProcessor
    {
        public PilotEjectedProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnActorEjected, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            // The dictionary must hold this ID, since the indexer throws on a missing key.
            UpdateAchievement(achievements[AchievementID.COMBAT_PILOT_EJECT]);
        }
    }
}
