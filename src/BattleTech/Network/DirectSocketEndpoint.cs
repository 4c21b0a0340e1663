/*
 * Carries game traffic between processes over local sockets: TCP streams of framed messages for
 * connections, and single UDP datagrams for game discovery. Start opens the listener and a UDP
 * socket on the port the listener got, then runs the accept and discovery threads. Each accepted
 * or dialled socket gets its own read thread, which parses frames and queues work on pending or
 * inbox. Handshake frames lead to Approve on the listening side and to Answered on the dialling
 * side. The connections map is shared by those threads and the callers, and every access to it
 * holds its lock; Drop is the only place an entry leaves it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech.Network
{
    /// <summary>
    /// An endpoint on the machine's sockets, for two processes: connections over TCP (frames of a
    /// kind byte, a 4-byte length and the bytes), game discovery over UDP on the same port number.
    /// A listening endpoint binds 127.0.0.1 (or the address given); port 0 takes a free port (see
    /// Port after Start). Socket threads only queue what arrives; handshakes are approved, and
    /// connection events published, on the thread that calls ReadMessage.
    /// </summary>
    public class DirectSocketEndpoint : SocketEndpointBase
    {
        /// <summary>
        /// Frame kind bytes, the first byte of every frame. ReadLoop dispatches on them; a frame of
        /// any other kind has its payload read and is then passed over.
        /// </summary>
        private const byte FRAME_HAIL = 1;
        private const byte FRAME_HAIL_RESPONSE = 2;
        private const byte FRAME_DATA = 3;
        private const byte FRAME_DISCONNECT = 4;
        /// <summary>
        /// Largest payload length ReadLoop accepts (64 MiB). A header above it, or a negative one,
        /// ends the read loop as a lost connection.
        /// </summary>
        private const int MAX_FRAME = 64 * 1024 * 1024;
        /// <summary>
        /// Each Receive in DiscoverGames waits this long, so the wait restarts after every answer
        /// that arrives.
        /// </summary>
        private const int DISCOVERY_WAIT_MS = 500;

        private static readonly ILog logger = Logger.GetLogger("Network.Direct");

        /// <summary>
        /// The listener, the discovery socket and every UDP socket created here bind to this
        /// address, and Connect uses it as the default host.
        /// </summary>
        private readonly IPAddress address;
        /// <summary>
        /// Peers by connection ID. Connect adds a dialled peer at once. An accepted peer is added
        /// only after Approve accepts its hail, so Find does not see it while the handshake is
        /// still running.
        /// </summary>
        private readonly Dictionary<long, Peer> connections = new Dictionary<long, Peer>();
        private TcpListener listener;
        private UdpClient discovery;

        /// <summary>
        /// Per-socket state shared by its read thread and by callers. WriteLock keeps frames from
        /// two writers from interleaving on the stream; once Closed is set, Close and WriteFrame do
        /// nothing.
        /// </summary>
        private class Peer
        {
            public SocketConnection Connection;
            public TcpClient Client;
            public NetworkStream Stream;
            public readonly object WriteLock = new object();
            /// <summary>
            /// Set only on the dialling side, and handed to CompleteHandshake when the server's
            /// response arrives.
            /// </summary>
            public Action<byte[]> HailCallback;
            public bool Closed;
        }

        public DirectSocketEndpoint(MessageCenter messageCenter, int port = NetworkConstants.SERVER_PORT, bool listen = false, IPAddress address = null)
            : base(messageCenter, port, listen, "direct")
        {
            // A null address falls back to 127.0.0.1.
            this.address = address ?? IPAddress.Loopback;
        }

        public override void Start()
        {
            // A second Start does nothing.
            if (this.running)
            {
                return;
            }
            this.running = true;
            // A client endpoint opens no sockets here; Connect dials when it is called.
            if (!this.listen)
            {
                return;
            }
            this.listener = new TcpListener(this.address, this.Port);
            this.listener.Start();
            // With port 0 the OS picks a free port. Reading it back before the UDP bind puts
            // discovery on the same port number as TCP.
            this.Port = ((IPEndPoint)this.listener.LocalEndpoint).Port;
            this.discovery = new UdpClient(new IPEndPoint(this.address, this.Port));
            StartThread(AcceptLoop, "direct-accept");
            StartThread(DiscoveryLoop, "direct-discovery");
        }

        ///// DISCOVERY (UDP) /////

        private void DiscoveryLoop()
        {
            while (this.running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = this.discovery.Receive(ref from);
                    // Only datagrams whose first byte is Ping get an answer, and only once
                    // serverInfo is set; the reply goes to the sender's address.
                    if (data.Length > 0 && data[0] == (byte)LidgrenUnconnectedData.Ping && this.serverInfo != null)
                    {
                        SendDiscoveryResponse(from, this.serverInfo);
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                    // Shutdown clears running before it disposes discovery. The loop therefore
                    // stops whether the blocked Receive fails with this exception or with a
                    // SocketException.
                    return;
                }
            }
        }

        /// <summary>
        /// Asks the server port of this machine for its game; the answers arrive as DiscoveryResponse
        /// messages (the game info as JSON) within half a second.
        /// </summary>
        public override void DiscoverGames()
        {
            // Targets this endpoint's own address and port, so a client finds a server only if it
            // was built with that server's port.
            var target = new IPEndPoint(this.address, this.Port);
            StartThread(() =>
            {
                using (var udp = new UdpClient(new IPEndPoint(this.address, 0)))
                {
                    // The first Receive that times out throws a SocketException, which the catch
                    // below swallows; that ends the loop, closes the socket and ends the thread.
                    udp.Client.ReceiveTimeout = DISCOVERY_WAIT_MS;
                    udp.Send(new[] { (byte)LidgrenUnconnectedData.Ping }, 1, target);
                    try
                    {
                        while (true)
                        {
                            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                            byte[] data = udp.Receive(ref from);
                            // A Pong with at least one byte after the kind byte loses that byte
                            // and is queued, with the sender's address as its source. A 40-byte
                            // datagram gives a 39-byte payload. Other datagrams are ignored.
                            if (data.Length > 1 && data[0] == (byte)LidgrenUnconnectedData.Pong)
                            {
                                byte[] payload = new byte[data.Length - 1];
                                Array.Copy(data, 1, payload, 0, payload.Length);
                                QueueDiscoveryResponse(payload, from.ToString());
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                }
            }, "direct-discover");
        }

        public override void SendDiscoveryResponse(IPEndPoint endpoint, NetworkGameInfo gameInfo)
        {
            // The datagram is the Pong byte followed by the game info bytes, so 200 info bytes
            // make a 201-byte datagram.
            byte[] json = GameInfoBytes(gameInfo);
            byte[] data = new byte[json.Length + 1];
            data[0] = (byte)LidgrenUnconnectedData.Pong;
            Array.Copy(json, 0, data, 1, json.Length);
            // Sent from a new socket on an ephemeral port, not from discovery, so the reply's
            // source port differs from the server port.
            using (var udp = new UdpClient(new IPEndPoint(this.address, 0)))
            {
                udp.Send(data, data.Length, endpoint);
            }
        }

        ///// CONNECTIONS (TCP) /////

        private void AcceptLoop()
        {
            while (this.running)
            {
                TcpClient client;
                try
                {
                    // Blocks until a client connects or the listener is stopped.
                    client = this.listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    // A failed accept is skipped, and the loop waits for the next client.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    // Shutdown stopped the listener, so the thread ends.
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                // Turns off Nagle's algorithm so small frames are sent at once.
                client.NoDelay = true;
                // The accepted peer is not added to connections here. Its HAIL frame, once
                // approved, adds it.
                var peer = new Peer
                {
                    Client = client,
                    Stream = client.GetStream(),
                    Connection = NewConnection(client.Client.RemoteEndPoint.ToString(), client.Client.RemoteEndPoint as IPEndPoint, false)
                };
                StartThread(() => ReadLoop(peer), "direct-read");
            }
        }

        public override SocketConnection Connect(IPEndPoint endpoint, NetworkGameInfo targetServer, object outgoingHail = null, Action<byte[]> remoteHailCallback = null)
        {
            if (endpoint == null)
            {
                // With no endpoint given, the target's Host and Port are used when set, and this
                // endpoint's own address and port otherwise. Host must be an IP literal, because
                // IPAddress.Parse does no name lookup.
                endpoint = new IPEndPoint(targetServer != null && !string.IsNullOrEmpty(targetServer.Host) ? IPAddress.Parse(targetServer.Host) : this.address,
                    targetServer != null && targetServer.Port != 0 ? targetServer.Port : this.Port);
            }
            var connection = NewConnection(endpoint.ToString(), endpoint, true);
            // Marks the endpoint running, so a client needs no Start before it dials.
            this.running = true;
            var client = new TcpClient(endpoint.AddressFamily);
            try
            {
                client.NoDelay = true;
                client.Connect(endpoint);
            }
            catch (SocketException e)
            {
                // A refused or unreachable connect returns a connection marked Disconnected. The
                // failure event is queued on pending instead of being published here.
                client.Dispose();
                connection.Status = SocketConnectionStatus.Disconnected;
                this.pending.Enqueue(() => Publish(NetworkEventType.ConnectionFailed, connection, "Could not connect to " + endpoint + ": " + e.Message));
                return connection;
            }
            var peer = new Peer { Client = client, Stream = client.GetStream(), Connection = connection, HailCallback = remoteHailCallback };
            // Added before the hail goes out, so SendMessage and Drop can already find the peer
            // while the handshake runs.
            lock (this.connections)
            {
                this.connections[connection.ID] = peer;
            }
            // The server answers this with a HAIL_RESPONSE frame, and the read thread hands that
            // frame to Answered.
            WriteFrame(peer, FRAME_HAIL, HailBytes(outgoingHail));
            StartThread(() => ReadLoop(peer), "direct-read");
            return connection;
        }

        private void ReadLoop(Peer peer)
        {
            try
            {
                while (true)
                {
                    // Frame layout: a kind byte, a 4-byte length in the machine's byte order
                    // (BitConverter), then the payload. ReadByte returns -1 when the peer closes
                    // cleanly between frames.
                    int kind = peer.Stream.ReadByte();
                    if (kind < 0)
                    {
                        break;
                    }
                    byte[] header = ReadExactly(peer.Stream, 4);
                    int length = BitConverter.ToInt32(header, 0);
                    // A bad length cannot be skipped, because the stream position would be lost,
                    // so the loop ends.
                    if (length < 0 || length > MAX_FRAME)
                    {
                        break;
                    }
                    // A length of zero gives an empty payload.
                    byte[] payload = ReadExactly(peer.Stream, length);
                    switch ((byte)kind)
                    {
                        case FRAME_HAIL:
                            this.pending.Enqueue(() => Approve(peer, payload));
                            break;
                        case FRAME_HAIL_RESPONSE:
                            this.pending.Enqueue(() => Answered(peer, payload));
                            break;
                        case FRAME_DATA:
                            // Data frames bypass pending and go straight to inbox, tagged with
                            // this peer's connection.
                            this.inbox.Enqueue(new SocketMessage(SocketMessageType.Data, peer.Connection, payload));
                            break;
                        case FRAME_DISCONNECT:
                            this.pending.Enqueue(() => Drop(peer, Encoding.UTF8.GetString(payload)));
                            // A DISCONNECT frame carries the reason as UTF-8 text. Returning here
                            // skips the generic lost-connection drop below.
                            return;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // A clean close, a bad header and a read error all end up here. If Drop already ran
            // for this peer, it finds nothing and publishes nothing.
            this.pending.Enqueue(() => Drop(peer, "The connection was lost."));
        }

        private void Approve(Peer peer, byte[] hail)
        {
            byte[] responseBytes;
            // ApproveHail makes the decision and also returns the serialized response to send
            // back.
            ConnectionHandshakeResponse response = ApproveHail(hail, peer.Connection, out responseBytes);
            // The response is written even on refusal, so the client receives Error before the
            // socket closes.
            WriteFrame(peer, FRAME_HAIL_RESPONSE, responseBytes);
            if (!response.IsAccepted)
            {
                // A refused peer was never added to connections, so closing it is enough. Its read
                // thread then ends, and that Drop publishes nothing.
                Close(peer);
                return;
            }
            lock (this.connections)
            {
                // Only an accepted peer becomes reachable through Find.
                this.connections[peer.Connection.ID] = peer;
            }
            AcceptPeer(peer.Connection);
        }

        private void Answered(Peer peer, byte[] responseBytes)
        {
            // Deserialized here so the refusal check below can read IsAccepted and Error;
            // CompleteHandshake also receives the raw bytes.
            var response = Serializer.Deserialize<ConnectionHandshakeResponse>(responseBytes, SerializationTarget.Networking);
            CompleteHandshake(peer.Connection, response, responseBytes, peer.HailCallback);
            if (!response.IsAccepted)
            {
                // On refusal the socket is closed and the peer is removed, since Connect added it.
                // An event is published only if the connection is also in peers.
                Drop(peer, response.Error);
            }
        }

        public override void SendMessage(SocketConnection connection, byte[] message)
        {
            // Only peers in connections can be sent to: dialled ones from Connect, and accepted
            // ones after approval.
            Peer peer = Find(connection);
            if (peer == null)
            {
                logger.LogWarning("Direct send on an unknown connection");
                return;
            }
            WriteFrame(peer, FRAME_DATA, message);
        }

        public override bool IsConnected(SocketConnection connection)
        {
            Peer peer = Find(connection);
            // True only when the peer is registered, its socket is not closed and the status is
            // Connected.
            return peer != null && !peer.Closed && connection.Status == SocketConnectionStatus.Connected;
        }

        public override void Disconnect(SocketConnection connection)
        {
            Peer peer = Find(connection);
            if (peer == null)
            {
                return;
            }
            // The reason frame goes out before Drop closes the socket; after Close, WriteFrame
            // would send nothing.
            WriteFrame(peer, FRAME_DISCONNECT, Encoding.UTF8.GetBytes("Disconnected"));
            Drop(peer, "Disconnected");
        }

        public override void Kick(SocketConnection connection)
        {
            Peer peer = Find(connection);
            if (peer == null)
            {
                return;
            }
            // Works like Disconnect, but the remote end receives the removal text while this side
            // reports Kicked.
            WriteFrame(peer, FRAME_DISCONNECT, Encoding.UTF8.GetBytes("You were removed from the game."));
            Drop(peer, "Kicked");
        }

        public override void ObliterateConnections()
        {
            List<Peer> all;
            lock (this.connections)
            {
                // Copied under the lock because Disconnect calls Drop, which removes entries and
                // takes the same lock.
                all = new List<Peer>(this.connections.Values);
            }
            foreach (Peer peer in all)
            {
                Disconnect(peer.Connection);
            }
        }

        public override void Shutdown()
        {
            // Connections are closed first. Clearing running before the sockets stop lets the
            // accept and discovery loops exit on their next check.
            ObliterateConnections();
            this.running = false;
            if (this.listener != null)
            {
                this.listener.Stop();
                this.listener = null;
            }
            if (this.discovery != null)
            {
                this.discovery.Dispose();
                this.discovery = null;
            }
        }

        private void Drop(Peer peer, string reason)
        {
            bool wasKnown;
            lock (this.connections)
            {
                // wasKnown is false for a peer that was never approved or was already dropped.
                wasKnown = this.connections.Remove(peer.Connection.ID);
            }
            Close(peer);
            bool wasConnected = this.peers.Remove(peer.Connection);
            peer.Connection.Status = SocketConnectionStatus.Disconnected;
            // Both flags are needed, so two drops of one peer publish only once. Disconnect
            // followed by the end of the read loop is one such case.
            if (wasKnown && wasConnected)
            {
                Publish(peer.Connection.IsClient ? NetworkEventType.Disconnected : NetworkEventType.ClientDisconnected, peer.Connection, reason);
            }
        }

        private Peer Find(SocketConnection connection)
        {
            if (connection == null)
            {
                return null;
            }
            lock (this.connections)
            {
                Peer peer;
                return this.connections.TryGetValue(connection.ID, out peer) ? peer : null;
            }
        }

        private static void Close(Peer peer)
        {
            // Closed is set before the socket closes, so any later WriteFrame returns at once.
            if (peer.Closed)
            {
                return;
            }
            peer.Closed = true;
            try
            {
                peer.Client.Close();
            }
            catch (SocketException)
            {
            }
        }

        private static void WriteFrame(Peer peer, byte kind, byte[] payload)
        {
            if (peer.Closed)
            {
                return;
            }
            // A null payload is sent as a frame with length 0.
            payload = payload ?? new byte[0];
            // A 10-byte payload makes a 15-byte frame: the kind byte, the length 10 in four bytes,
            // then the payload.
            byte[] frame = new byte[5 + payload.Length];
            frame[0] = kind;
            Array.Copy(BitConverter.GetBytes(payload.Length), 0, frame, 1, 4);
            Array.Copy(payload, 0, frame, 5, payload.Length);
            // The frame is built outside the lock and written in one Write inside it, so
            // concurrent senders never interleave their frames.
            lock (peer.WriteLock)
            {
                // A failed write is ignored; the caller gets no error.
                try
                {
                    peer.Stream.Write(frame, 0, frame.Length);
                    peer.Stream.Flush();
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            // Throws EndOfStreamException (an IOException) when the connection closes.
            stream.ReadExactly(buffer, 0, count);
            return buffer;
        }

        private static void StartThread(ThreadStart start, string name)
        {
            // Background threads do not keep the process alive when it exits.
            new Thread(start) { IsBackground = true, Name = name }.Start();
        }
    }
}
