/*
 * Listens for pilot-damage messages and advances the secret achievement when a pilot on the local
 * player's team is left with exactly one point of health. The handler resolves the damaged actor
 * in the running combat, checks its team, and then reads its pilot.
 */
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Awards the secret achievement when a pilot of the local player is hurt down to the last
    /// point of health and lives.
    /// </summary>
    public class RasputinProcessor : AchievementProcessor
    {
        public RasputinProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnPilotTakeDamage, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            PilotDamagedMessage damaged = message as PilotDamagedMessage;
            GameInstance game = UnityGameInstance.BattleTechGame;
            if (damaged == null || game == null || game.Combat == null)
            {
                return;
            }
            AbstractActor actor = game.Combat.FindActorByGUID(damaged.affectedObjectGuid);
            // Damage to units of any other team, or to GUIDs that match no actor, is ignored.
            if (actor == null || actor.TeamId != game.Combat.LocalPlayerTeamGuid)
            {
                return;
            }
            Pilot pilot = actor.GetPilot();
            // Remaining health is Health minus Injuries. For example, Health 3 with Injuries 2
            // leaves 1 and counts, while Injuries 3 leaves 0 and does not. An incapacitated pilot
            // never counts.
            if (pilot != null && !pilot.IsIncapacitated && pilot.Health - pilot.Injuries == 1)
            {
                UpdateAchievement(achievements[AchievementID.SECRET_RASPUTIN]);
            }
        }
    }
}
