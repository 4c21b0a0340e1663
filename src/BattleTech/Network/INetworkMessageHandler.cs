/*
 * Disposable handler that processes one NetworkMessage together with the SocketConnection that
 * sent it.
 */
using System;
using BattleTech.Network.Models.Messages;

namespace BattleTech.Network
{
    public interface INetworkMessageHandler : IDisposable
    {
        void HandleMessage(SocketConnection sender, NetworkMessage message);
    }
}
