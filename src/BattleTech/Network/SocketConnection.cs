/*
 * Plain data holder for one socket connection; every new instance starts with Status set to
 * Disconnected.
 */
using System.Net;

namespace BattleTech.Network
{
    public class SocketConnection
    {
        public SocketConnection()
        {
            Status = SocketConnectionStatus.Disconnected;
        }

        public long ID { get; set; }

        public string EndPoint { get; set; }
        /// <summary>
        /// Set independently of EndPoint; nothing here keeps the two in step.
        /// </summary>
        public IPEndPoint IPEndPoint { get; set; }
        public SocketConnectionStatus Status { get; set; }
        public ISocketEndpoint Socket { get; set; }
        public long LastMessageIndex { get; set; }

        public bool IsClient { get; set; }
    }
}
