/*
 * Signals that a weapon's pre-fire step has finished within an attack sequence, addressed by stack
 * item UID, sequence id, group index and weapon index. The binary form is the base message
 * followed by these four ints. Save writes them and Load reads them in this order, and Size counts
 * exactly four int slots. JSON conversion goes through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceWeaponPreFireCompleteMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;
        public int groupIdx;
        public int weaponIdx;

        public AttackSequenceWeaponPreFireCompleteMessage(int stackItemUID, int sequenceId, int groupIdx, int weaponIdx)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
            this.groupIdx = groupIdx;
            this.weaponIdx = weaponIdx;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceWeaponPreFireComplete;

        public override int Size()
        {
            // Four int slots, matching the four PutInt calls in Save; a field added here must also
            // be added to Save and Load.
            return base.Size()
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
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
            stream.PutInt(weaponIdx);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // The read order mirrors Save: stack item UID, sequence id, group index, weapon index.
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
            this.groupIdx = stream.GetInt();
            this.weaponIdx = stream.GetInt();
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
            return JSONSerializationUtility.ToJSON(new AttackSequenceWeaponPreFireCompleteMessage(-1, -1, -1, -1));
        }
    }
}
