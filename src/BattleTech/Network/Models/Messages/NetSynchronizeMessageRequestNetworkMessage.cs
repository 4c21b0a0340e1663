using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    /// <summary>
    /// Asks the server to release a queued message of one type on every client at once.
    /// </summary>
    [SerializableContract("NetSynchronizeMessageRequestNetworkMessage")]
    public class NetSynchronizeMessageRequestNetworkMessage : NetworkMessage
    {
        public NetSynchronizeMessageRequestNetworkMessage()
        {
            this.MessageType = NetworkMessageType.NetSynchronizeMessageRequest;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public MessageCenterMessageType MessageCenterMessageType { get; set; }

        public void Init(MessageCenterMessage messageToSynchronize)
        {
            this.MessageCenterMessageType = messageToSynchronize.MessageType;
        }
    }
}
