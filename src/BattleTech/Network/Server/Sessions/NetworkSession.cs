/*
 * Holds one player's server-side identity and connection and turns outgoing messages into socket
 * sends. CreateMessage stamps a new message with this session's player id, client token and server
 * token; SendMessage then numbers it, fills in the sender and serializes it with the shared
 * resolver. Status and ClientGameStatus are set by GameServer as commands arrive.
 */
using BattleTech.Common.Models;
using BattleTech.Network.Models.Messages;

namespace BattleTech.Network.Server.Sessions
{
    /// <summary>
    /// The server's record of one connected player: identity, tokens, connection, and where the
    /// player is (ClientGameStatus). Messages to the player go through SendMessage.
    /// </summary>
    public class NetworkSession
    {
        private readonly string serverToken;
        private readonly NetworkMessageResolver messageResolver;
        /// <summary>
        /// Per-session counter for MessageID, starting at 1 and advanced once per message actually
        /// sent.
        /// </summary>
        private uint nextMessageID = 1;

        public NetworkSession(string playerId, NetworkSessionType sessionType, string serverToken, string clientToken, NetworkMessageResolver messageResolver)
        {
            this.PlayerID = playerId;
            this.SessionType = sessionType;
            this.serverToken = serverToken;
            this.ClientToken = clientToken;
            this.messageResolver = messageResolver;
            this.PlayerInfo = new NetworkPlayerInfo { PlayerID = playerId };
            // A new session counts as in the menus until a lobby command arrives.
            this.ClientGameStatus = NetworkClientGameStatus.None;
        }

        public string PlayerID { get; private set; }

        public NetworkSessionType SessionType { get; private set; }

        public string ClientToken { get; private set; }

        public NetworkPlayerInfo PlayerInfo { get; private set; }

        public NetworkClientGameStatus ClientGameStatus { get; set; }

        public NetworkSessionStatus Status { get; set; }

        public SocketConnection Connection { get; set; }

        public ISocketEndpoint Socket { get; set; }

        public string GetServerToken()
        {
            return this.serverToken;
        }

        /// <summary>
        /// A message about this player, addressed from the server: PlayerID and ClientToken are this
        /// session's.
        /// </summary>
        public TMessage CreateMessage<TMessage>() where TMessage : NetworkMessage, new()
        {
            return new TMessage
            {
                PlayerID = this.PlayerID,
                ClientToken = this.ClientToken,
                DestinationServerToken = this.serverToken
            };
        }

        public void SendMessage(NetworkMessage message)
        {
            // Without a socket or connection the message is dropped silently and no id is used.
            if (this.Socket == null || this.Connection == null)
            {
                return;
            }
            message.MessageID = this.nextMessageID++;
            // A sender set by the caller is kept; otherwise the server token is used.
            if (string.IsNullOrEmpty(message.SenderID))
            {
                message.SenderID = this.serverToken;
            }
            this.Socket.SendMessage(this.Connection, this.messageResolver.SerializeMessage(message));
        }
    }
}
