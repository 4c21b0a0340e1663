/*
 * Signals that a weapon group begins within an attack sequence, addressed by stack item UID,
 * sequence id and group index. The binary form is the base message followed by those three ints.
 * Save writes them and Load reads them in the same order, and Size counts exactly three int slots.
 * JSON conversion goes through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceGroupBeginMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;
        public int groupIdx;

        public AttackSequenceGroupBeginMessage(int stackItemUID, int sequenceId, int groupIdx)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
            this.groupIdx = groupIdx;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceGroupBegin;

        public override int Size()
        {
            // Three int slots, matching the three PutInt calls in Save; a field added here must
            // also be added to Save and Load.
            return base.Size()
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutInt(stackItemUID);
            stream.PutInt(sequenceId);
            stream.PutInt(groupIdx);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // The read order mirrors Save: stack item UID, sequence id, group index.
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
            this.groupIdx = stream.GetInt();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses -1 for every field as a placeholder.
            return JSONSerializationUtility.ToJSON(new AttackSequenceGroupBeginMessage(-1, -1, -1));
        }
    }
}
