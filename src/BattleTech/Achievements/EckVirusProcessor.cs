using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Awards the virus achievement when the virus is passed on in a multiplayer match.
    /// </summary>
    public class EckVirusProcessor : AchievementProcessor
    {
        public EckVirusProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.PropagateEckVirus, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            UpdateAchievement(achievements[AchievementID.MP_ECK_VIRUS]);
        }
    }
}
