/*
 * Carries a MessageCenterMessage inside a NetworkMessage: the type set at construction goes in the
 * frame header, and the wrapped message goes in the serialized body.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    /// <summary>
    /// Wraps a net-routed MessageCenterMessage for the other clients.
    /// </summary>
    [SerializableContract("NetMessageCenterMessage")]
    public class NetMessageCenterMessage : NetworkMessage
    {
        public NetMessageCenterMessage()
        {
            // Set here because MessageType has no SerializableMember attribute, so it is not sent
            // in the body.
            this.MessageType = NetworkMessageType.MessageCenterMessage;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public MessageCenterMessage Message { get; set; }
    }
}
