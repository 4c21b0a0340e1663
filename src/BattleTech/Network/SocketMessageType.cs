/*
 * Socket message kinds as ushort; All is 0, ahead of discovery, approval, data and unconnected
 * data.
 */
using BattleTech.Network.Models;

namespace BattleTech.Network
{
    public enum SocketMessageType : ushort
    {
        All,
        DiscoveryRequest,
        DiscoveryResponse,
        ConnectionApproval,
        Data,
        UnconnectedData
    }
}
