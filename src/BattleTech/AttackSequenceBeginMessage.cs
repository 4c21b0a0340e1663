/*
 * Signals the start of an attack sequence, identified by a stack item UID and a sequence id. The
 * binary layout is the base message followed by these two ints, so Size, Save and Load must agree
 * on their count and order. JSON conversion goes through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceBeginMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;

        public AttackSequenceBeginMessage(int stackItemUID, int sequenceId)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceBegin;

        public override int Size()
        {
            // There are two int slots, matching the two PutInt calls in Save.
            return base.Size()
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
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // The stream stores no field names, so these reads must come in Save's order: stack
            // item UID first, then sequence id.
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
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
            // The template fills both ids with -1 as placeholder values.
            return JSONSerializationUtility.ToJSON(new AttackSequenceBeginMessage(-1, -1));
        }
    }
}
