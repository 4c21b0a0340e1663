/*
 * Decides connection approval from the handshake, socket and connection, and returns a
 * ConnectionHandshakeResponse.
 */
using BattleTech.Network.Models;

namespace BattleTech.Network
{
    public interface IAuthenticationHandler
    {
        ConnectionHandshakeResponse HandleApprovalRequest(ConnectionHandshake handshake, ISocketEndpoint socket, SocketConnection connection);
    }
}
