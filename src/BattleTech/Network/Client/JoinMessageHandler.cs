/*
 * Adds a remote player who has joined the session. It builds a NetworkPlayerInfo from the join
 * message, appends it to the session's remote players, and stores the player's heraldry in the
 * profile under an id derived from the player slot. It then publishes a PlayerJoinedMessage for
 * listeners. Nothing is subscribed, so Dispose has nothing to undo.
 */
using BattleTech.Common.Models;
using BattleTech.Network.Models.Messages;
using ZENVORIA.Logging;
using System;

namespace BattleTech.Network.Client
{
    public class JoinMessageHandler : INetworkMessageHandler, IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter _messageCenter;
        private readonly NetworkGameInstance _networkGameInstance;

        public JoinMessageHandler(MessageCenter messageCenter, NetworkGameInstance networkGameInstance)
        {
            _messageCenter = messageCenter;
            _networkGameInstance = networkGameInstance;
        }

        public void Dispose()
        {
            
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var joinMessage = (JoinGameNetworkMessage)message;

            // Both JSON payloads are kept on the player info as received, in addition to the
            // heraldry being parsed below.
            var player = new NetworkPlayerInfo
            {
                Handle = joinMessage.PlayerHandle,
                IsHost = joinMessage.IsHost,
                PlayerSlot = joinMessage.PlayerSlot,
                PlayerID = joinMessage.PlayerID,
                HeraldryDefJson = joinMessage.HeraldryDefJson,
                MPUnlockJson = joinMessage.MPUnlockJson
            };

            logger.Log("Remote Client Player Joined: " + player.Handle);

            // The player is appended without any duplicate check, so a repeated join message for
            // the same ID adds a second entry.
            _networkGameInstance.ActiveSession.RemotePlayers.Add(player);

            // Update new heraldry for the player
            HeraldryDef heraldry = new HeraldryDef();
            // Heraldry is keyed by slot rather than player ID, so a new player in an occupied slot
            // replaces the stored heraldry for that slot.
            heraldry.FromJSON(joinMessage.HeraldryDefJson);
            _networkGameInstance.GameInstance.ProfileManager.AddOrUpdateMPHeraldry(heraldry, HeraldryDef.HeraldryDefIdForPlayerSlot(joinMessage.PlayerSlot));

            // Publishing comes last, so listeners find the player already in RemotePlayers and the
            // heraldry already stored.
            _messageCenter.PublishMessage(
                new PlayerJoinedMessage(player));
        }
    }
}
