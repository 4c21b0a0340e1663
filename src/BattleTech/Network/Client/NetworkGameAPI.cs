/*
 * Builds lobby and match messages through the connection controller, so they carry the active
 * strategy's ids and tokens. Each method returns false when no strategy is active and connected.
 */
using BattleTech.Network.Models.Messages;

namespace BattleTech.Network.Client
{
    /// <summary>
    /// The lobby and match commands a client sends to its game server.
    /// </summary>
    public class NetworkGameAPI
    {
        private readonly ConnectionController connectionController;

        public NetworkGameAPI(ConnectionController connectionController)
        {
            this.connectionController = connectionController;
        }

        /// <summary>
        /// The payload is an optional string whose meaning depends on the command.
        /// </summary>
        public bool SendCommand(NetworkCommand command, string payload = null)
        {
            GameCommandNetworkMessage message = this.connectionController.CreateMessage<GameCommandNetworkMessage>();
            message.CommandRequest = command;
            message.Payload = payload;
            return this.connectionController.SendMessage(message);
        }

        public bool SendMatchLoaded()
        {
            return SendCommand(NetworkCommand.MatchLoaded);
        }

        public bool SendMatchEnding()
        {
            return SendCommand(NetworkCommand.MissionEnding);
        }

        /// <summary>
        /// Leaving uses its own message type with a reason, not a command.
        /// </summary>
        public bool SendLeave(string reason)
        {
            LeaveGameNetworkMessage message = this.connectionController.CreateMessage<LeaveGameNetworkMessage>();
            message.Reason = reason;
            return this.connectionController.SendMessage(message);
        }
    }
}
