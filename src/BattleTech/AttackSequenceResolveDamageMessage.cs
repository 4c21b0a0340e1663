/*
 * Carries the WeaponHitInfo whose damage is to be resolved. Its binary form is the base message
 * followed by the hit info's own serialized data, and Size delegates to hitInfo.Size() so that the
 * two stay in step. JSON conversion uses JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceResolveDamageMessage : MessageCenterMessage
    {
        public WeaponHitInfo hitInfo;

        public AttackSequenceResolveDamageMessage(WeaponHitInfo hitInfo)
        {
            this.hitInfo = hitInfo;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceResolveDamage;

        public override int Size()
        {
            // hitInfo must be set before Size or Save is called, since both call into it.
            return base.Size()
                   + this.hitInfo.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            this.hitInfo.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Load replaces hitInfo with a new WeaponHitInfo and has it read its own fields from
            // the stream, mirroring hitInfo.Save in Save.
            this.hitInfo = new WeaponHitInfo();
            this.hitInfo.Load(stream);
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
            // The template wraps a default-constructed WeaponHitInfo.
            return JSONSerializationUtility.ToJSON(new AttackSequenceResolveDamageMessage(new WeaponHitInfo()));
        }
    }
}
