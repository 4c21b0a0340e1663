/*
 * Disposable listener. Start and Stop switch it on and off, and ConnectRelay links through a relay
 * host. GetMessages returns received messages, ClearMessages empties them, and
 * DisconnectConnection drops one connection by id.
 */
using System;
using BattleTech.Network.Models.Messages;

namespace BattleTech.Network
{
    public interface INetworkListener : IDisposable
    {
        NetworkConnectionStatus Status { get; }
        bool IsRunning { get; set; }

        void ConnectRelay(string host, int port, string playerID, string serverToken);

        void Start();

        void Stop();

        void DisconnectConnection(long connectionID);

        NetworkMessage[] GetMessages();

        void ClearMessages();
    }
}
