/*
 * A client's request to enter a game: slot, handle, password, host flag, and its heraldry and
 * multiplayer unlocks as JSON strings. GameServer dispatches it to the handler registered for the
 * Join type.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("JoinGameNetworkMessage")]
    public class JoinGameNetworkMessage : NetworkMessage
    {
        public JoinGameNetworkMessage()
        {
            this.MessageType = NetworkMessageType.Join;
        }

        /// <summary>The server-side connection id of the player; not sent.</summary>
        public long ConnectionID { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int PlayerSlot { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string PlayerHandle { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Password { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string HeraldryDefJson { get; set; }

        /// <summary>
        /// Sent by the client itself, whereas GameServer checks the session's PlayerInfo.IsHost
        /// before host-only commands.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public bool IsHost { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string MPUnlockJson { get; set; }
    }
}
