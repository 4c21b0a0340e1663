/*
 * Server reply to a request: ResponseType says what it answers, Payload carries the result as a
 * string, and ErrorMessages lists failures.
 */
using System.Collections.Generic;
using BattleTech.Network.Models.Messages.Responses;
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("NetworkResponseMessage")]
    public class NetworkResponseMessage : NetworkMessage
    {
        public NetworkResponseMessage()
        {
            this.MessageType = NetworkMessageType.Response;
            // Starts with an empty list so a new response can take errors without a null check.
            this.ErrorMessages = new List<string>();
        }

        [SerializableMember(SerializationTarget.Networking)]
        public NetworkResponseMessageType ResponseType { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Payload { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public List<string> ErrorMessages { get; set; }
    }
}
