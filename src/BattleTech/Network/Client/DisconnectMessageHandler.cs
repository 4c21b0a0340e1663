/*
 * Turns leave-game network messages into local PlayerDisconnectedMessage events. When the leaving
 * player ID matches the local profile's active session, the event names the local session's
 * player. Otherwise the matching remote player is logged and moved from the session's
 * RemotePlayers list to its DisconnectedPlayers list before the event is published. The handler
 * subscribes to nothing, so Dispose has nothing to undo.
 */
using BattleTech.Network.Models.Messages;
using BattleTech.Save;
using ZENVORIA.Logging;
using System;
using System.Linq;

namespace BattleTech.Network.Client
{
    public class DisconnectMessageHandler : INetworkMessageHandler, IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter _messageCenter;
        private readonly NetworkGameInstance _networkGameInstance;
        private readonly ProfileManager _profileManager;

        public DisconnectMessageHandler(MessageCenter messageCenter, NetworkGameInstance networkGameInstance,
            ProfileManager profileManager)
        {
            _messageCenter = messageCenter;
            _networkGameInstance = networkGameInstance;
            _profileManager = profileManager;
        }


        public void Dispose()
        {
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var disconnectMessage = (LeaveGameNetworkMessage)message;

            // The local player's own disconnect leaves the remote player lists untouched.
            if (disconnectMessage.PlayerID == _profileManager.ActiveSession.ID)
            {
                _messageCenter.PublishMessage(new PlayerDisconnectedMessage
                {
                    DisconnectReason = disconnectMessage.Reason,
                    Player = _networkGameInstance.ActiveSession.Player
                });
            }
            else
            {
                logger.Log(
                    $"{disconnectMessage.PlayerHandle} (Player ID: {disconnectMessage.PlayerID}) has left the game!");

                // The lookup uses PlayerID only, and the first remote player with that ID is the
                // one moved.
                var player = _networkGameInstance.ActiveSession.RemotePlayers.FirstOrDefault(p =>
                    p.PlayerID == disconnectMessage.PlayerID);

                // Removal happens before the event is published, so listeners already see the
                // player in DisconnectedPlayers rather than RemotePlayers.
                _networkGameInstance.ActiveSession.RemotePlayers.Remove(player);
                _networkGameInstance.ActiveSession.DisconnectedPlayers.Add(player);

                _messageCenter.PublishMessage(new PlayerDisconnectedMessage
                {
                    DisconnectReason = disconnectMessage.Reason,
                    Player = player
                });
            }
        }
    }
}
