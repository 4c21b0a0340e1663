/*
 * Network chat message. The constructor sets MessageType to Chat, so every new instance is already
 * tagged, and the three marked members carry the text, the sender's name and a numeric timestamp.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("ChatNetworkMessage")]
    public class ChatNetworkMessage : NetworkMessage
    {
        public ChatNetworkMessage()
        {
            this.MessageType = NetworkMessageType.Chat;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public string Message { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public long TimeStamp { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string SenderName { get; set; }
    }
}
