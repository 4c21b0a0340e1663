/*
 * Transport-level socket contract, plus the NetworkEventType values for connection events. Start
 * begins running, Connect opens a connection to an IPEndPoint, and SendMessage and ReadMessage
 * move raw bytes. Disconnect, Kick, ObliterateConnections and Shutdown tear connections down. An
 * IAuthenticationHandler set through SetAuthenticationHandler handles approval requests.
 */
using System.Collections.Generic;
using System.Net;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Models;

namespace BattleTech.Network
{
    public interface ISocketEndpoint
    {
        string UniqueIdentifier { get; }
        List<SocketConnection> Peers { get; }
        bool AcceptingConnections { get; }
        bool IsRunning { get; }

        void DiscoverGames();
        /// <summary>
        /// outgoingHail and remoteHailCallback default to null; when a callback is given, it takes
        /// the remote hail as a byte array.
        /// </summary>
        SocketConnection Connect(IPEndPoint endpoint, NetworkGameInfo targetServer, object outgoingHail = null, System.Action<byte[]> remoteHailCallback = null);
        void SendMessage(SocketConnection connection, byte[] message);
        SocketMessage ReadMessage();
        bool IsConnected(SocketConnection connection);
        void Start();
        void RegisterServer(NetworkGameInfo serverInfo);
        void Shutdown();
        void Disconnect(SocketConnection connection);
        void ObliterateConnections();
        void Kick(SocketConnection connection);

        void SetAuthenticationHandler(IAuthenticationHandler authenticationHandler);

        void SendDiscoveryResponse(IPEndPoint endpoint, NetworkGameInfo gameInfo);
    }

    /// <summary>
    /// Event kinds around connections, valued from Connected at 0 to ClientDisconnected at 8.
    /// </summary>
    public enum NetworkEventType
    {
        Connected,
        Disconnected,
        SuddenDisconnect,
        DebugMessage,
        ErrorMessage,
        ConnectionFailed,
        GameConnectionFailure,
        ClientConnected,
        ClientDisconnected,
    }
}
