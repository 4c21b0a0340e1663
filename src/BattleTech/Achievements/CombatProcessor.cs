/*
 * Turns actor-destroyed messages into progress on the three mech kill-count achievements.
 * SubscribeToMessages registers OnMessageRecieved for destroyed actors. The handler looks the
 * destroyed unit up in the running combat and keeps only enemy mechs. It then passes each
 * achievement to UpdateAchievement, which advances it and publishes the change.
 */
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Counts enemy mechs destroyed in combat towards the mech kill-count achievements.
    /// </summary>
    public class CombatProcessor : AchievementProcessor
    {
        public CombatProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnActorDestroyed, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            ActorDestroyedMessage destroyed = message as ActorDestroyedMessage;
            GameInstance game = UnityGameInstance.BattleTechGame;
            // With no game or no running combat there is nothing to look the actor up in, so the
            // message is dropped.
            if (destroyed == null || game == null || game.Combat == null)
            {
                return;
            }
            Mech mech = game.Combat.FindActorByGUID(destroyed.DestroyedGuid) as Mech;
            // Only an enemy mech counts: one that is not on the local player's team.
            if (mech == null || mech.TeamId == game.Combat.LocalPlayerTeamGuid)
            {
                return;
            }
            // Each enemy mech advances all three counters together, and each one becomes achieved
            // at its own TargetValue. The indexer throws on a missing key, so the dictionary must
            // hold all three IDs.
            UpdateAchievement(achievements[AchievementID.COMBAT_MECH_KILL_COUNT_50]);
            UpdateAchievement(achievements[AchievementID.COMBAT_MECH_KILL_COUNT_250]);
            UpdateAchievement(achievements[AchievementID.COMBAT_MECH_KILL_COUNT_500]);
        }
    }
}
