using BattleTech.Serialization;

namespace BattleTech.Network.Models
{
    /// <summary>
    /// The server's answer to a ConnectionHandshake: accepted with the client's token, slot and host
    /// flag, or refused with an Error text.
    /// </summary>
    [SerializableContract("ConnectionHandshakeResponse")]
    public class ConnectionHandshakeResponse
    {
        public ConnectionHandshakeResponse()
        {
        }

        [SerializableMember(SerializationTarget.Networking)]
        public bool IsAccepted { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int PlayerSlot { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public bool IsHost { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string ClientToken { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Error { get; set; }
    }
}
