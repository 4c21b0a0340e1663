/*
 * Holds the transport-independent part of a socket endpoint: subclasses do the connecting, sending
 * and discovery and feed their results in here. Arrived messages go into inbox, and work meant for
 * the reader's thread goes into pending. ReadMessage, called by the reader, runs that work before
 * it hands out a message. Connections made by NewConnection become Connected through AcceptPeer on
 * the server side or CompleteHandshake on the client side, after ApproveHail has asked the
 * authentication handler. Joins and refused handshakes are published as NetworkEventMessages
 * through the MessageCenter.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Serialization;
using Newtonsoft.Json;

namespace BattleTech.Network
{
    /// <summary>
    /// What the direct and loopback endpoints share: the queues drained by ReadMessage (arrived
    /// messages, and work to run on the reader's thread), the peer list, handshake approval and
    /// answer, and the connection events published through the MessageCenter.
    /// </summary>
    public abstract class SocketEndpointBase : ISocketEndpoint
    {
        /// <summary>
        /// The counter is incremented before use, so the first connection gets ID 2, and
        /// Interlocked keeps IDs distinct across threads.
        /// </summary>
        private static long nextConnectionID = 1;

        private readonly MessageCenter messageCenter;
        protected readonly bool listen;
        /// <summary>
        /// Concurrent queues, so transport threads can add to them while ReadMessage drains them on
        /// another thread.
        /// </summary>
        protected readonly ConcurrentQueue<SocketMessage> inbox = new ConcurrentQueue<SocketMessage>();
        protected readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();
        /// <summary>
        /// In this class, peers join only through AcceptPeer and CompleteHandshake.
        /// </summary>
        protected readonly List<SocketConnection> peers = new List<SocketConnection>();
        private IAuthenticationHandler authenticationHandler;
        protected NetworkGameInfo serverInfo;
        /// <summary>
        /// Marked volatile so that a change made on one thread is seen by the others.
        /// </summary>
        protected volatile bool running;

        protected SocketEndpointBase(MessageCenter messageCenter, int port, bool listen, string kind)
        {
            this.messageCenter = messageCenter;
            this.Port = port;
            this.listen = listen;
            // The kind, a hyphen and the 32 hex digits of a new GUID, so each endpoint instance
            // gets its own identifier.
            this.UniqueIdentifier = kind + "-" + Guid.NewGuid().ToString("N");
        }

        public int Port { get; protected set; }

        public string UniqueIdentifier { get; private set; }

        public List<SocketConnection> Peers
        {
            get { return this.peers; }
        }

        public bool AcceptingConnections
        {
            // True only for an endpoint built to listen, and only while it runs.
            get { return this.listen && this.running; }
        }

        public bool IsRunning
        {
            get { return this.running; }
        }

        public abstract void Start();

        public void SetAuthenticationHandler(IAuthenticationHandler authenticationHandler)
        {
            this.authenticationHandler = authenticationHandler;
        }

        public void RegisterServer(NetworkGameInfo serverInfo)
        {
            this.serverInfo = serverInfo;
        }

        public abstract void DiscoverGames();

        public abstract void SendDiscoveryResponse(IPEndPoint endpoint, NetworkGameInfo gameInfo);

        public abstract SocketConnection Connect(IPEndPoint endpoint, NetworkGameInfo targetServer, object outgoingHail = null, Action<byte[]> remoteHailCallback = null);

        public abstract void SendMessage(SocketConnection connection, byte[] message);

        public SocketMessage ReadMessage()
        {
            Action action;
            // All queued work runs first on the caller's thread, then at most one message is
            // returned; null means the inbox was empty, not that the endpoint stopped.
            while (this.pending.TryDequeue(out action))
            {
                action();
            }
            SocketMessage message;
            return this.inbox.TryDequeue(out message) ? message : null;
        }

        public abstract bool IsConnected(SocketConnection connection);

        public abstract void Disconnect(SocketConnection connection);

        public abstract void Kick(SocketConnection connection);

        public abstract void ObliterateConnections();

        public abstract void Shutdown();

        /// <summary>The game info as discovery carries it: UTF-8 JSON.</summary>
        protected static byte[] GameInfoBytes(NetworkGameInfo gameInfo)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(gameInfo));
        }

        protected void QueueDiscoveryResponse(byte[] gameInfoBytes, string from)
        {
            // A discovery reply has no connection; only the sender's address comes with it.
            this.inbox.Enqueue(new SocketMessage(SocketMessageType.DiscoveryResponse, null, gameInfoBytes) { RemoteEndPoint = from });
        }

        protected SocketConnection NewConnection(string endPoint, IPEndPoint ipEndPoint, bool isClient)
        {
            // New connections start as Connecting and do not join the peers until their handshake
            // completes.
            return new SocketConnection
            {
                ID = Interlocked.Increment(ref nextConnectionID),
                EndPoint = endPoint,
                IPEndPoint = ipEndPoint,
                Socket = this,
                IsClient = isClient,
                Status = SocketConnectionStatus.Connecting
            };
        }

        /// <summary>The outgoing hail: no bytes when there is none.</summary>
        protected static byte[] HailBytes(object outgoingHail)
        {
            // An empty array stands for no hail, and ApproveHail reads it as a default handshake.
            return outgoingHail == null ? new byte[0] : Serializer.Serialize(outgoingHail, SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);
        }

        /// <summary>
        /// Asks the authentication handler about a hail (everyone is accepted without one) and
        /// gives the answer with its bytes for the client.
        /// </summary>
        protected ConnectionHandshakeResponse ApproveHail(byte[] hail, SocketConnection connection, out byte[] responseBytes)
        {
            ConnectionHandshakeResponse response;
            // Without a handler, every hail is accepted and the hail bytes are never read.
            if (this.authenticationHandler == null)
            {
                response = new ConnectionHandshakeResponse { IsAccepted = true };
            }
            else
            {
                var handshake = hail.Length == 0 ? new ConnectionHandshake() : Serializer.Deserialize<ConnectionHandshake>(hail, SerializationTarget.Networking);
                response = this.authenticationHandler.HandleApprovalRequest(handshake, this, connection);
            }
            // The answer is serialized for accepted and refused hails alike.
            responseBytes = Serializer.Serialize(response, SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);
            return response;
        }

        /// <summary>Server side: an approved client joins the peers.</summary>
        protected void AcceptPeer(SocketConnection connection)
        {
            connection.Status = SocketConnectionStatus.Connected;
            this.peers.Add(connection);
            Publish(NetworkEventType.ClientConnected, connection, "Client connected");
        }

        /// <summary>Client side: the server's answer to the hail arrived.</summary>
        protected void CompleteHandshake(SocketConnection connection, ConnectionHandshakeResponse response, byte[] responseBytes, Action<byte[]> remoteHailCallback)
        {
            // Status and peer list are updated before the callback and the events, so listeners
            // already see the connection as connected or disconnected.
            if (response.IsAccepted)
            {
                connection.Status = SocketConnectionStatus.Connected;
                this.peers.Add(connection);
            }
            else
            {
                connection.Status = SocketConnectionStatus.Disconnected;
            }
            if (remoteHailCallback != null)
            {
                // The callback gets the server's answer bytes whether or not the hail was
                // accepted.
                remoteHailCallback(responseBytes);
            }
            if (response.IsAccepted)
            {
                Publish(NetworkEventType.Connected, connection, "Connected");
            }
            else
            {
                // A refusal carries the handler's Error text as the event message.
                Publish(NetworkEventType.ConnectionFailed, connection, response.Error);
            }
        }

        protected void Publish(NetworkEventType type, SocketConnection connection, string message)
        {
            // Without a message center, the events are dropped.
            if (this.messageCenter != null)
            {
                this.messageCenter.PublishMessage(new NetworkEventMessage { EventType = type, Connection = connection, Message = message });
            }
        }
    }
}
