/*
 * Signals that setup of an attack sequence is finished, identified by a stack item UID and a
 * sequence id. The binary form is the base message followed by these two ints. Save and Load must
 * keep the same order, and Size must count the same two slots. JSON conversion goes through
 * JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceSetupCompleteMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;

        public AttackSequenceSetupCompleteMessage(int stackItemUID, int sequenceId)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceSetupComplete;

        public override int Size()
        {
            // Two int slots, one for each field that Save writes after the base data.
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
            // The stack item UID is read first and the sequence id second, matching Save.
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
            // Both ids are -1 in the template.
            return JSONSerializationUtility.ToJSON(new AttackSequenceSetupCompleteMessage(-1, -1));
        }
    }
}
