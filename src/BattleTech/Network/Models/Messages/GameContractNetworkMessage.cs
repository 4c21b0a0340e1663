/*
 * Lobby settings and contract choice passed from the host through GameServer.HandleGameContract,
 * which accepts them only from the host and forwards them to the other players.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    /// <summary>
    /// Carries the lobby settings (and, once a match starts, the contract choice) from the server.
    /// </summary>
    [SerializableContract("GameContractNetworkMessage")]
    public class GameContractNetworkMessage : NetworkMessage
    {
        public GameContractNetworkMessage()
        {
            this.MessageType = NetworkMessageType.GameContract;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public ContractMessageType ContractType { get; set; }

        /// <summary>
        /// Relayed copies always have this false and IsPlayer true, whatever the host sent.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public bool IsGameOwner { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public bool IsPlayer { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int TurnLength { get; set; }

        /// <summary>
        /// Null on an incoming host message leaves the server's stored settings unchanged; relays
        /// always carry the stored settings.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public MultiplayerLobbySettings Settings { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string ContractOverrideId { get; set; }
    }
}
