/*
 * Passes each stats-compare network message to the shared StatsComparer. Dispose has nothing to
 * release.
 */
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using System;

namespace BattleTech.Network.Server
{
    public class StatsCompareMessageHandler : INetworkMessageHandler, IDisposable
    {
        private readonly StatsComparer _statsComparer;

	    public StatsCompareMessageHandler(StatsComparer statsComparer)
        {
            _statsComparer = statsComparer;
        }

        public void Dispose()
        {
        }

	    public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            // This is a direct cast, so any other message type routed here throws.
            StatsCompareNetworkMessage netMessage = (StatsCompareNetworkMessage)message;
            _statsComparer.HandleMessage(netMessage);
        }
	}
}
