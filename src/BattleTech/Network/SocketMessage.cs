namespace BattleTech.Network
{
    /// <summary>
    /// One message read from a socket endpoint: its kind, the connection it came from (null for
    /// unconnected discovery traffic) and the raw bytes.
    /// </summary>
    public class SocketMessage
    {
        public SocketMessage()
        {
        }

        public SocketMessage(SocketMessageType messageType, SocketConnection connection, byte[] payload)
        {
            this.MessageType = messageType;
            this.Connection = connection;
            this.Payload = payload;
        }

        public SocketMessageType MessageType { get; set; }

        public SocketConnection Connection { get; set; }

        public byte[] Payload { get; set; }

        /// <summary>Sender address of discovery traffic ("127.0.0.1:16052").</summary>
        public string RemoteEndPoint { get; set; }
    }
}
