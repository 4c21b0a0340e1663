using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Text;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Serialization;
using Newtonsoft.Json;
using ZENVORIA.Logging;

namespace BattleTech.Network
{
    /// <summary>
    /// An in-process endpoint: a listening endpoint registers under its port, and client endpoints
    /// of the same process connect to it by that port. Handshakes are approved, and connection
    /// events published (NetworkEventMessage through the MessageCenter), when the approving or
    /// receiving endpoint reads its messages, so everything happens on the reader's thread.
    /// </summary>
    public class LoopbackSocketEndpoint : ISocketEndpoint
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Loopback");
        private static readonly Dictionary<int, LoopbackSocketEndpoint> listeners = new Dictionary<int, LoopbackSocketEndpoint>();
        private static long nextConnectionID = 1;

        private readonly MessageCenter messageCenter;
        private readonly bool listen;
        private readonly ConcurrentQueue<SocketMessage> inbox = new ConcurrentQueue<SocketMessage>();
        private readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();
        private readonly Dictionary<long, SocketConnection> links = new Dictionary<long, SocketConnection>();
        private readonly List<SocketConnection> peers = new List<SocketConnection>();
        private IAuthenticationHandler authenticationHandler;
        private NetworkGameInfo serverInfo;

        public LoopbackSocketEndpoint(MessageCenter messageCenter, int port = NetworkConstants.SERVER_PORT, bool listen = false)
        {
            this.messageCenter = messageCenter;
            this.Port = port;
            this.listen = listen;
            this.UniqueIdentifier = "loopback-" + Guid.NewGuid().ToString("N");
        }

        public int Port { get; private set; }

        public string UniqueIdentifier { get; private set; }

        public List<SocketConnection> Peers
        {
            get { return this.peers; }
        }

        public bool AcceptingConnections
        {
            get { return this.listen && this.IsRunning; }
        }

        public bool IsRunning { get; private set; }

        public void Start()
        {
            if (this.IsRunning)
            {
                return;
            }
            if (this.listen)
            {
                lock (listeners)
                {
                    LoopbackSocketEndpoint existing;
                    if (listeners.TryGetValue(this.Port, out existing) && existing != this)
                    {
                        throw new InvalidOperationException("A loopback endpoint already listens on " + this.Port);
                    }
                    listeners[this.Port] = this;
                }
            }
            this.IsRunning = true;
        }

        public void SetAuthenticationHandler(IAuthenticationHandler authenticationHandler)
        {
            this.authenticationHandler = authenticationHandler;
        }

        public void RegisterServer(NetworkGameInfo serverInfo)
        {
            this.serverInfo = serverInfo;
        }

        public void DiscoverGames()
        {
            List<LoopbackSocketEndpoint> servers;
            lock (listeners)
            {
                servers = new List<LoopbackSocketEndpoint>(listeners.Values);
            }
            foreach (LoopbackSocketEndpoint server in servers)
            {
                if (server.serverInfo != null && server.IsRunning)
                {
                    this.inbox.Enqueue(DiscoveryMessage(server.serverInfo, "loopback:" + server.Port));
                }
            }
        }

        public void SendDiscoveryResponse(IPEndPoint endpoint, NetworkGameInfo gameInfo)
        {
            this.inbox.Enqueue(DiscoveryMessage(gameInfo, endpoint == null ? null : endpoint.ToString()));
        }

        private static SocketMessage DiscoveryMessage(NetworkGameInfo info, string from)
        {
            return new SocketMessage(SocketMessageType.DiscoveryResponse, null, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(info))) { RemoteEndPoint = from };
        }

        public SocketConnection Connect(IPEndPoint endpoint, NetworkGameInfo targetServer, object outgoingHail = null, Action<byte[]> remoteHailCallback = null)
        {
            int port = endpoint != null ? endpoint.Port : (targetServer != null ? targetServer.Port : NetworkConstants.SERVER_PORT);
            var connection = new SocketConnection
            {
                ID = NewConnectionID(),
                EndPoint = "loopback:" + port,
                IPEndPoint = endpoint,
                Socket = this,
                IsClient = true,
                Status = SocketConnectionStatus.Connecting
            };
            LoopbackSocketEndpoint server;
            lock (listeners)
            {
                listeners.TryGetValue(port, out server);
            }
            if (server == null || !server.AcceptingConnections)
            {
                connection.Status = SocketConnectionStatus.Disconnected;
                this.pending.Enqueue(() => Publish(NetworkEventType.ConnectionFailed, connection, "No loopback server listens on " + port));
                return connection;
            }
            byte[] hail = outgoingHail == null ? null : Serializer.Serialize(outgoingHail, SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);
            server.pending.Enqueue(() => server.Approve(this, connection, hail, remoteHailCallback));
            return connection;
        }

        /// <summary>Runs on the server's reader: asks the authentication handler and answers the client.</summary>
        private void Approve(LoopbackSocketEndpoint client, SocketConnection clientConnection, byte[] hail, Action<byte[]> remoteHailCallback)
        {
            var serverConnection = new SocketConnection
            {
                ID = NewConnectionID(),
                EndPoint = client.UniqueIdentifier,
                Socket = this,
                IsClient = false,
                Status = SocketConnectionStatus.Connecting
            };
            ConnectionHandshakeResponse response;
            if (this.authenticationHandler == null)
            {
                response = new ConnectionHandshakeResponse { IsAccepted = true };
            }
            else
            {
                var handshake = hail == null ? new ConnectionHandshake() : Serializer.Deserialize<ConnectionHandshake>(hail, SerializationTarget.Networking);
                response = this.authenticationHandler.HandleApprovalRequest(handshake, this, serverConnection);
            }
            byte[] responseBytes = Serializer.Serialize(response, SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);
            if (response.IsAccepted)
            {
                serverConnection.Status = SocketConnectionStatus.Connected;
                this.links[serverConnection.ID] = clientConnection;
                this.peers.Add(serverConnection);
                Publish(NetworkEventType.ClientConnected, serverConnection, "Client connected");
            }
            client.pending.Enqueue(() => client.Answered(clientConnection, serverConnection, response, responseBytes, remoteHailCallback));
        }

        /// <summary>Runs on the client's reader.</summary>
        private void Answered(SocketConnection clientConnection, SocketConnection serverConnection, ConnectionHandshakeResponse response, byte[] responseBytes, Action<byte[]> remoteHailCallback)
        {
            if (response.IsAccepted)
            {
                clientConnection.Status = SocketConnectionStatus.Connected;
                this.links[clientConnection.ID] = serverConnection;
                this.peers.Add(clientConnection);
            }
            else
            {
                clientConnection.Status = SocketConnectionStatus.Disconnected;
            }
            if (remoteHailCallback != null)
            {
                remoteHailCallback(responseBytes);
            }
            if (response.IsAccepted)
            {
                Publish(NetworkEventType.Connected, clientConnection, "Connected");
            }
            else
            {
                Publish(NetworkEventType.ConnectionFailed, clientConnection, response.Error);
            }
        }

        public void SendMessage(SocketConnection connection, byte[] message)
        {
            SocketConnection peer;
            if (connection == null || !this.links.TryGetValue(connection.ID, out peer))
            {
                logger.LogWarning("Loopback send on an unknown connection");
                return;
            }
            ((LoopbackSocketEndpoint)peer.Socket).inbox.Enqueue(new SocketMessage(SocketMessageType.Data, peer, message));
        }

        public SocketMessage ReadMessage()
        {
            Action action;
            while (this.pending.TryDequeue(out action))
            {
                action();
            }
            SocketMessage message;
            return this.inbox.TryDequeue(out message) ? message : null;
        }

        public bool IsConnected(SocketConnection connection)
        {
            return connection != null && connection.Status == SocketConnectionStatus.Connected && this.links.ContainsKey(connection.ID);
        }

        public void Disconnect(SocketConnection connection)
        {
            SocketConnection peer;
            if (connection == null || !this.links.TryGetValue(connection.ID, out peer))
            {
                return;
            }
            Drop(connection, "Disconnected");
            var other = (LoopbackSocketEndpoint)peer.Socket;
            other.pending.Enqueue(() => other.Drop(peer, "The remote end closed the connection."));
        }

        private void Drop(SocketConnection connection, string reason)
        {
            if (!this.links.Remove(connection.ID))
            {
                return;
            }
            this.peers.Remove(connection);
            connection.Status = SocketConnectionStatus.Disconnected;
            Publish(connection.IsClient ? NetworkEventType.Disconnected : NetworkEventType.ClientDisconnected, connection, reason);
        }

        public void Kick(SocketConnection connection)
        {
            Disconnect(connection);
        }

        public void ObliterateConnections()
        {
            foreach (SocketConnection connection in this.peers.ToArray())
            {
                Disconnect(connection);
            }
        }

        public void Shutdown()
        {
            ObliterateConnections();
            lock (listeners)
            {
                LoopbackSocketEndpoint existing;
                if (listeners.TryGetValue(this.Port, out existing) && existing == this)
                {
                    listeners.Remove(this.Port);
                }
            }
            this.IsRunning = false;
        }

        private void Publish(NetworkEventType type, SocketConnection connection, string message)
        {
            if (this.messageCenter != null)
            {
                this.messageCenter.PublishMessage(new NetworkEventMessage { EventType = type, Connection = connection, Message = message });
            }
        }

        private static long NewConnectionID()
        {
            return System.Threading.Interlocked.Increment(ref nextConnectionID);
        }
    }
}
