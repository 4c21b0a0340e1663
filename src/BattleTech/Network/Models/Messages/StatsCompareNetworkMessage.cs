/*
 * Describes the stats-comparison message sent over the network. The constructor fixes its message
 * type, so the resolver can write the matching header and map incoming bytes back to this class.
 * The attributed properties carry the comparison data and its flags.
 */
using BattleTech.Serialization;
using Newtonsoft.Json;

namespace BattleTech.Network.Models.Messages
{
    [SerializableContract("StatsCompareNetworkMessage")]
    public class StatsCompareNetworkMessage: NetworkMessage
    {
        public StatsCompareNetworkMessage()
        {
            // This must be set before serialization, because SerializeMessage reads it to write
            // the type header.
            this.MessageType = NetworkMessageType.StatsCompareMessage;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public PayloadType Payload { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public StatsType StatsCompareType { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public BaseStatsCompare StatsCompare { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public bool WasFromTrigger { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public bool ResetIDs { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int NewID { get; set; }

        [SerializableEnum("StatsCompareNetworkMessage.PayloadType")]
        public enum PayloadType
        {
            STATS_COMPARE,
            TRIGGER_COMPARE,
            DATA_OK
        }
    }
}
