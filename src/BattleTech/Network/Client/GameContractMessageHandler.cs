using BattleTech.Network.Models.Messages;
using System;

namespace BattleTech.Network.Client
{
    /// <summary>
    /// Announces the lobby settings the server sends (on joining, and when the host changes them)
    /// as a LobbySettingsUpdateMessage.
    /// </summary>
    public class GameContractMessageHandler : INetworkMessageHandler, IDisposable
    {
        private readonly MessageCenter _messageCenter;

        public GameContractMessageHandler(MessageCenter messageCenter)
        {
            _messageCenter = messageCenter;
        }

        public void Dispose()
        {
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var contractMessage = (GameContractNetworkMessage)message;
            _messageCenter.PublishMessage(new LobbySettingsUpdateMessage { Settings = contractMessage.Settings });
        }
    }
}
