/*
 * Lets a server and its clients in the same process talk without sockets. A listening endpoint
 * registers itself in the static listeners map under its port. Connect finds the server there and
 * queues Approve on the server's pending queue; Approve then queues Answered on the client's
 * queue. Each accepted link is a pair of SocketConnection objects, one per side, and each side's
 * links map points its own connection at the other side's. SendMessage therefore puts bytes
 * straight into the other endpoint's inbox, and Disconnect drops the local side at once and queues
 * the drop on the other side.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using ZENVORIA.Logging;

namespace BattleTech.Network
{
    /// <summary>
    /// An in-process endpoint: a listening endpoint registers under its port, and client endpoints
    /// of the same process connect to it by that port. Handshakes are approved, and connection
    /// events published (NetworkEventMessage through the MessageCenter), when the approving or
    /// receiving endpoint reads its messages, so everything happens on the reader's thread.
    /// </summary>
    public class LoopbackSocketEndpoint : SocketEndpointBase
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Loopback");
        /// <summary>
        /// Shared by every loopback endpoint in the process, with one server per port; every access
        /// holds its lock.
        /// </summary>
        private static readonly Dictionary<int, LoopbackSocketEndpoint> listeners = new Dictionary<int, LoopbackSocketEndpoint>();

        /// <summary>
        /// Maps this side's connection ID to the other side's connection. An entry is added only
        /// when a handshake is accepted: by Approve on the server and by Answered on the client.
        /// </summary>
        private readonly Dictionary<long, SocketConnection> links = new Dictionary<long, SocketConnection>();

        public LoopbackSocketEndpoint(MessageCenter messageCenter, int port = NetworkConstants.SERVER_PORT, bool listen = false)
            : base(messageCenter, port, listen, "loopback")
        {
        }

        public override void Start()
        {
            // A second Start does nothing.
            if (this.IsRunning)
            {
                return;
            }
            if (this.listen)
            {
                lock (listeners)
                {
                    LoopbackSocketEndpoint existing;
                    // Registering on a port held by another endpoint throws; an endpoint may
                    // register itself again.
                    if (listeners.TryGetValue(this.Port, out existing) && existing != this)
                    {
                        throw new InvalidOperationException("A loopback endpoint already listens on " + this.Port);
                    }
                    listeners[this.Port] = this;
                }
            }
            this.running = true;
        }

        public override void DiscoverGames()
        {
            List<LoopbackSocketEndpoint> servers;
            lock (listeners)
            {
                servers = new List<LoopbackSocketEndpoint>(listeners.Values);
            }
            foreach (LoopbackSocketEndpoint server in servers)
            {
                // Only running servers with game info set are reported, with a source name such as
                // loopback:7777.
                if (server.serverInfo != null && server.IsRunning)
                {
                    QueueDiscoveryResponse(GameInfoBytes(server.serverInfo), "loopback:" + server.Port);
                }
            }
        }

        public override void SendDiscoveryResponse(IPEndPoint endpoint, NetworkGameInfo gameInfo)
        {
            QueueDiscoveryResponse(GameInfoBytes(gameInfo), endpoint == null ? null : endpoint.ToString());
        }

        public override SocketConnection Connect(IPEndPoint endpoint, NetworkGameInfo targetServer, object outgoingHail = null, Action<byte[]> remoteHailCallback = null)
        {
            // The port comes from the endpoint, else from the target game, else from SERVER_PORT;
            // the address is never used.
            int port = endpoint != null ? endpoint.Port : (targetServer != null ? targetServer.Port : NetworkConstants.SERVER_PORT);
            var connection = NewConnection("loopback:" + port, endpoint, true);
            LoopbackSocketEndpoint server;
            lock (listeners)
            {
                listeners.TryGetValue(port, out server);
            }
            // A missing server, or one not accepting connections, fails the way a socket connect
            // does: the status is Disconnected and a ConnectionFailed event is queued.
            if (server == null || !server.AcceptingConnections)
            {
                connection.Status = SocketConnectionStatus.Disconnected;
                this.pending.Enqueue(() => Publish(NetworkEventType.ConnectionFailed, connection, "No loopback server listens on " + port));
                return connection;
            }
            byte[] hail = HailBytes(outgoingHail);
            // The hail bytes are built now on the client, while Approve runs later on the server's
            // reader.
            server.pending.Enqueue(() => server.Approve(this, connection, hail, remoteHailCallback));
            return connection;
        }

        /// <summary>Runs on the server's reader: asks the authentication handler and answers the client.</summary>
        private void Approve(LoopbackSocketEndpoint client, SocketConnection clientConnection, byte[] hail, Action<byte[]> remoteHailCallback)
        {
            // The server's own connection object for this client, named by the client's
            // UniqueIdentifier.
            var serverConnection = NewConnection(client.UniqueIdentifier, null, false);
            byte[] responseBytes;
            ConnectionHandshakeResponse response = ApproveHail(hail, serverConnection, out responseBytes);
            if (response.IsAccepted)
            {
                this.links[serverConnection.ID] = clientConnection;
                AcceptPeer(serverConnection);
            }
            // The answer is queued to the client whether or not the hail was accepted; a refused
            // client gets its response with no link on either side.
            client.pending.Enqueue(() => client.Answered(clientConnection, serverConnection, response, responseBytes, remoteHailCallback));
        }

        /// <summary>Runs on the client's reader.</summary>
        private void Answered(SocketConnection clientConnection, SocketConnection serverConnection, ConnectionHandshakeResponse response, byte[] responseBytes, Action<byte[]> remoteHailCallback)
        {
            if (response.IsAccepted)
            {
                this.links[clientConnection.ID] = serverConnection;
            }
            CompleteHandshake(clientConnection, response, responseBytes, remoteHailCallback);
        }

        public override void SendMessage(SocketConnection connection, byte[] message)
        {
            SocketConnection peer;
            if (connection == null || !this.links.TryGetValue(connection.ID, out peer))
            {
                logger.LogWarning("Loopback send on an unknown connection");
                return;
            }
            ((LoopbackSocketEndpoint)peer.Socket).inbox.Enqueue(new SocketMessage(SocketMessageType.Data, peer, message));
        }

        public override bool IsConnected(SocketConnection connection)
        {
            return connection != null && connection.Status == SocketConnectionStatus.Connected && this.links.ContainsKey(connection.ID);
        }

        public override void Disconnect(SocketConnection connection)
        {
            SocketConnection peer;
            if (connection == null || !this.links.TryGetValue(connection.ID, out peer))
            {
                return;
            }
            // The local side is dropped now. The other side drops on its own reader, with a
            // different reason.
            Drop(connection, "Disconnected");
            var other = (LoopbackSocketEndpoint)peer.Socket;
            other.pending.Enqueue(() => other.Drop(peer, "The remote end closed the connection."));
        }

        private void Drop(SocketConnection connection, string reason)
        {
            // A connection with no link, because it was never accepted or was already dropped, is
            // ignored. A drop queued by the other side after a local Disconnect therefore does
            // nothing.
            if (!this.links.Remove(connection.ID))
            {
                return;
            }
            this.peers.Remove(connection);
            connection.Status = SocketConnectionStatus.Disconnected;
            Publish(connection.IsClient ? NetworkEventType.Disconnected : NetworkEventType.ClientDisconnected, connection, reason);
        }

        public override void Kick(SocketConnection connection)
        {
            // The kicked side sees only the generic remote-closed reason.
            Disconnect(connection);
        }

        public override void ObliterateConnections()
        {
            // peers is copied first because each Disconnect removes an entry from it.
            foreach (SocketConnection connection in this.peers.ToArray())
            {
                Disconnect(connection);
            }
        }

        public override void Shutdown()
        {
            ObliterateConnections();
            // Unregisters only if this endpoint is still the listener for its port.
            lock (listeners)
            {
                LoopbackSocketEndpoint existing;
                if (listeners.TryGetValue(this.Port, out existing) && existing == this)
                {
                    listeners.Remove(this.Port);
                }
            }
            this.running = false;
        }
    }
}
