/*
 * Lifecycle states of a socket connection, from connecting to disconnected.
 */
namespace BattleTech.Network
{
    public enum SocketConnectionStatus
    {
        Connecting,
        Connected,
        Disconnecting,
        Disconnected,
    }
}
