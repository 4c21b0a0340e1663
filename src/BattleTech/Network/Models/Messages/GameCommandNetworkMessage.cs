/*
 * Carries a command such as ready, match launch or shutdown; GameServer relays it to every player
 * with PlayerRequestingSlot set to the sender's slot and Payload copied unchanged.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("GameCommandNetworkMessage")]
    public class GameCommandNetworkMessage : NetworkMessage
    {
        public GameCommandNetworkMessage()
        {
            this.MessageType = NetworkMessageType.GameCommand;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public NetworkCommand CommandRequest { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int PlayerRequestingSlot { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Payload { get; set; }
    }
}
