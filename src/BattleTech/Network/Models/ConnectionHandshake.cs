/*
 * Data model for a client's connection request. Every property is marked for
 * SerializationTarget.Networking, so the whole object is serialized for networking as one
 * contract.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models
{
    /// <summary>
    /// What a client sends with its connection request; the server's IAuthenticationHandler
    /// checks it (lobby token, password hash, file CRC, version, ban list).
    /// </summary>
    [SerializableContract("ConnectionHandshake")]
    public class ConnectionHandshake
    {
        /// <summary>
        /// Leaves every member null until it is set.
        /// </summary>
        public ConnectionHandshake()
        {
        }

        [SerializableMember(SerializationTarget.Networking)]
        public string PlayerID { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string PlayerHandle { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string PasswordHash { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string ServerToken { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string Version { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string CRC { get; set; }

        /// <summary>
        /// The three Json members are plain strings, so this type carries their content as text and
        /// does not check it.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public string HeraldryDefJson { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string HeraldryJson { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string MPUnlockJson { get; set; }
    }
}
