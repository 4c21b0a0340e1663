/*
 * Connects to a game server through one socket endpoint. InitiateConnection resets the connection,
 * starts the socket if needed, and connects with a handshake and a callback for the answer. Only
 * an accepted answer sets the client token, and IsConnected requires that token, so nothing is
 * sent before acceptance. Incoming socket messages are moved into one buffer by Pump, and
 * GetMessages takes them out by type. Messages this strategy creates carry the player id, the
 * client token and the server token of the game being joined.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Save;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech.Network.Client
{
    /// <summary>
    /// Connects to a game server through one socket endpoint (loopback or direct) and is viable for
    /// the games whose EndpointName is its Name. The handshake carries the profile's id and
    /// callsign, the password hash, the game version, the local file checksum and the profile's
    /// multiplayer heraldry and unlock as JSON.
    /// </summary>
    public class SocketConnectionStrategy : IConnectionStrategy
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly ISocketEndpoint socket;
        private readonly NetworkMessageResolver messageResolver;
        /// <summary>
        /// One buffer for all message types. Each GetMessages call removes what it returns.
        /// </summary>
        private readonly List<SocketMessage> received = new List<SocketMessage>();
        private SocketConnection connection;
        private NetworkGameInfo serverInfo;
        private string playerId;
        /// <summary>
        /// Null until the server accepts the handshake, and cleared again on Disconnect.
        /// </summary>
        private string clientToken;
        /// <summary>
        /// Starts at 1 and is not reset by reconnecting.
        /// </summary>
        private uint nextMessageID = 1;

        public SocketConnectionStrategy(string name, ISocketEndpoint socket, NetworkMessageResolver messageResolver)
        {
            this.Name = name;
            this.socket = socket;
            this.messageResolver = messageResolver;
        }

        public string Name { get; private set; }

        public ISocketEndpoint Socket
        {
            get { return this.socket; }
        }

        /// <summary>Raised with the server's answer to the handshake.</summary>
        public event Action<IConnectionStrategy, ConnectionHandshakeResponse> HandshakeAnswered;

        public bool IsViable(NetworkGameInfo networkGameInfo)
        {
            // Null game info is never viable. The match ignores case, so "direct" matches DIRECT.
            return networkGameInfo != null && string.Equals(networkGameInfo.EndpointName, this.Name, StringComparison.OrdinalIgnoreCase);
        }

        public void InitiateConnection(NetworkGameInfo networkGameInfo, PlayerProfile activeProfile, string passwordHash = null)
        {
            // Any previous connection is dropped and the token cleared, so IsConnected is false
            // until the new answer.
            Disconnect();
            this.serverInfo = networkGameInfo;
            this.playerId = activeProfile.ID;
            this.clientToken = null;
            var handshake = new ConnectionHandshake
            {
                PlayerID = activeProfile.ID,
                PlayerHandle = string.IsNullOrEmpty(activeProfile.Callsign) ? activeProfile.ID : activeProfile.Callsign,
                PasswordHash = passwordHash,
                ServerToken = networkGameInfo.ServerToken,
                Version = VersionInfo.ProductVersion,
                CRC = GameServerConfiguration.ComputeLocalCRC(),
                HeraldryJson = activeProfile.MultiplayerHeraldry == null ? null : activeProfile.MultiplayerHeraldry.ToJSON(),
                MPUnlockJson = activeProfile.BackerUnlock == null ? null : activeProfile.BackerUnlock.ToJSON()
            };
            // The socket is started on the first connection and reused after that.
            if (!this.socket.IsRunning)
            {
                this.socket.Start();
            }
            // An empty host means 127.0.0.1. IPAddress.Parse accepts only address literals, so a
            // host name throws a FormatException.
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(string.IsNullOrEmpty(networkGameInfo.Host) ? "127.0.0.1" : networkGameInfo.Host), networkGameInfo.Port);
            this.connection = this.socket.Connect(endpoint, networkGameInfo, handshake, OnHandshakeAnswer);
        }

        private void OnHandshakeAnswer(byte[] data)
        {
            // A refusal leaves the token null, so IsConnected stays false. The event is raised
            // either way.
            ConnectionHandshakeResponse response = Serializer.Deserialize<ConnectionHandshakeResponse>(data, SerializationTarget.Networking);
            if (response.IsAccepted)
            {
                this.clientToken = response.ClientToken;
            }
            else
            {
                logger.LogWarning("Connection refused: " + response.Error);
            }
            if (this.HandshakeAnswered != null)
            {
                this.HandshakeAnswered(this, response);
            }
        }

        public TMessage CreateMessage<TMessage>() where TMessage : NetworkMessage, new()
        {
            // Before acceptance the token fields are null.
            return new TMessage
            {
                PlayerID = this.playerId,
                ClientToken = this.clientToken,
                SenderID = this.clientToken,
                DestinationServerToken = GetServerToken()
            };
        }

        public bool SendMessage(NetworkMessage message)
        {
            // Refused sends do not use up an id. The first message actually sent gets 1, the next
            // 2.
            if (!IsConnected())
            {
                return false;
            }
            message.MessageID = this.nextMessageID++;
            this.socket.SendMessage(this.connection, this.messageResolver.SerializeMessage(message));
            return true;
        }

        private void Pump()
        {
            SocketMessage message;
            while ((message = this.socket.ReadMessage()) != null)
            {
                this.received.Add(message);
            }
        }

        public SocketMessage[] GetMessages(SocketMessageType messageType)
        {
            // For example, a buffer of [Data a, Discovery b, Data c] asked for Data returns [a, c]
            // and keeps [b]. The i-- makes the loop recheck the index that RemoveAt just shifted
            // into.
            Pump();
            List<SocketMessage> result = new List<SocketMessage>();
            for (int i = 0; i < this.received.Count; i++)
            {
                if (messageType == SocketMessageType.All || this.received[i].MessageType == messageType)
                {
                    result.Add(this.received[i]);
                    this.received.RemoveAt(i);
                    i--;
                }
            }
            return result.ToArray();
        }

        public bool HasMessages()
        {
            // Pumps first, so messages still in the socket count.
            Pump();
            return this.received.Count > 0;
        }

        public void Disconnect()
        {
            if (this.connection != null)
            {
                this.socket.Disconnect(this.connection);
                this.connection = null;
            }
            // The token is cleared even when there was no connection.
            this.clientToken = null;
        }

        public string GetClientToken()
        {
            return this.clientToken;
        }

        public NetworkGameInfo GetServerInfo()
        {
            return this.serverInfo;
        }

        public string GetServerToken()
        {
            return this.serverInfo == null ? null : this.serverInfo.ServerToken;
        }

        public bool IsConnected()
        {
            // Needs a connection object, an accepted handshake and the socket's own confirmation.
            return this.connection != null && this.clientToken != null && this.socket.IsConnected(this.connection);
        }

        public void Update(float deltaTime)
        {
            // Only moves waiting socket messages into the buffer.
            Pump();
        }
    }
}
