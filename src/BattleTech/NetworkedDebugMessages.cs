/*
 * Network-routed debug and test messages. One requests a stat change on an object identified by
 * GUID; the other carries a byte payload with an id and a gap value. Their public constructors set
 * IsNetRouted, and their data sits in attribute-tagged properties with private setters.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableContract("DebugModifyStatMessage")]
    public class DebugModifyStatMessage : MessageCenterMessage
    {
        [SerializableEnum("AvailableStat")]
        public enum AvailableStat
        {
            MORALE,
            STABILITY,
            UNSTEADY
        }
        
        [SerializableMember(SerializationTarget.Networking)]
        public AvailableStat Stat { get; private set; }
        [SerializableMember(SerializationTarget.Networking)]
        public string GUID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)]
        public float Amount { get; private set; }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.DebugModifyStatMessage;

        public DebugModifyStatMessage(string guid, AvailableStat stat, float amount)
        {
            // Only this constructor sets IsNetRouted; the private constructor leaves it however
            // the base sets it.
            IsNetRouted = true;
            Stat = stat;
            GUID = guid;
            Amount = amount;
        }

        private DebugModifyStatMessage()
        {
        }
    }
    
    [SerializableContract("TestPayload")] 
    public class TestGamePayload : MessageCenterMessage
    {
        public override MessageCenterMessageType MessageType => MessageCenterMessageType.TestGamePayload;

        public TestGamePayload(int id, int messageGap, byte[] payload)
        {
            ID = id;
            MessageGap = messageGap;
            // Read from the array, so a null payload throws NullReferenceException here.
            PayloadSize = payload.Length;
            Payload = payload;
            IsNetRouted = true;
        }

        // Needed for Serialization -- do not use.
        private TestGamePayload()
        {
        }

        [SerializableMember(SerializationTarget.Networking)]
        public int ID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)]
        public int MessageGap { get; private set; }
        [SerializableMember(SerializationTarget.Networking)]
        public int PayloadSize { get; private set; }
        [SerializableMember(SerializationTarget.Networking)]
        public byte[] Payload { get; private set; }

        public override string ToString()
        {
            // For example, an id of 3, a gap of 10 and a 64-byte payload give "ID 3 | Gap 10 |
            // Size 64".
            return $"ID {ID} | Gap {MessageGap} | Size {PayloadSize}";
        }
    }
}
