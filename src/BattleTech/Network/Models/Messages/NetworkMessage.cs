using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    /// <summary>
    /// Base of every message sent between a client and a game server. NetworkMessageResolver writes
    /// MessageType in the frame header; the fields below travel in the serialized body.
    /// </summary>
    [SerializableContract("NetworkMessage")]
    public class NetworkMessage
    {
        public NetworkMessage()
        {
        }

        public NetworkMessageType MessageType { get; protected set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string DestinationServerToken { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string ClientToken { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public uint MessageID { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string SenderID { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string PlayerID { get; set; }
    }
}
