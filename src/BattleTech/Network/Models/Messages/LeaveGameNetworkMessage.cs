/*
 * Announces that a player leaves the game, giving the slot, handle and a free-text reason;
 * GameServer routes this type to its disconnect handler.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("LeaveGameNetworkMessage")]
    public class LeaveGameNetworkMessage : NetworkMessage
    {
        public LeaveGameNetworkMessage()
        {
            this.MessageType = NetworkMessageType.Leave;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public int PlayerSlot { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string PlayerHandle { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Reason { get; set; }
    }
}
