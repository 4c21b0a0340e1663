/*
 * Carries an animation event for an attack sequence: a stack item UID, a sequence id and an
 * animation data int. The binary form is the base message followed by these three ints, which Save
 * writes and Load reads in that order. Size reports exactly that length, so adding a field means
 * changing all three methods together. JSON conversion goes through JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceAnimationEventMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int attackSequenceId;
        public int animationData;

        public AttackSequenceAnimationEventMessage(int stackItemUID, int attackSequenceId, int animationData)
        {
            this.stackItemUID = stackItemUID;
            this.attackSequenceId = attackSequenceId;
            this.animationData = animationData;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceAnimationEvent;

        public override int Size()
        {
            // There is one int slot for each field written in Save, so the total is base.Size()
            // plus three times STORAGE_SPACE_INT.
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
            stream.PutInt(attackSequenceId);
            stream.PutInt(animationData);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Reads must follow Save's order (stack item UID, sequence id, animation data), or the
            // values land in the wrong fields.
            this.stackItemUID = stream.GetInt();
            this.attackSequenceId = stream.GetInt();
            this.animationData = stream.GetInt();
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
            // Unlike the sibling messages, which use -1, this template fills every field with 0.
            return JSONSerializationUtility.ToJSON(new AttackSequenceAnimationEventMessage(0, 0, 0));
        }
    }
}
