/*
 * Records a single hit landing during an attack sequence: the WeaponHitInfo, which hit within it,
 * the damage, and whether the impact has been played. The binary form is the base message, then
 * the hit info's own serialized data, then an int, a float and a bool. Load builds a new
 * WeaponHitInfo and lets it read its own part before the scalar fields are read.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AttackSequenceImpactMessage : MessageCenterMessage
    {
        public WeaponHitInfo hitInfo;
        public int hitIndex;
        public float hitDamage;
        /// <summary>
        /// The constructor sets this to false; Save and Load carry it, so a restored message keeps
        /// its played state.
        /// </summary>
        public bool hasPlayedImpact;

        public AttackSequenceImpactMessage(WeaponHitInfo hitInfo, int hitIndex, float hitDamage)
        {
            this.hitInfo = hitInfo;
            this.hitIndex = hitIndex;
            this.hitDamage = hitDamage;
            this.hasPlayedImpact = false;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAttackSequenceImpact;

        public override int Size()
        {
            // Size adds hitInfo.Size() so that the total follows whatever the hit info writes.
            // hitInfo must be non-null here and in Save, since both call its members.
            return base.Size()
                   + this.hitInfo.Size()
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
                   + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            this.hitInfo.Save(stream);
            stream.PutInt(this.hitIndex);
            stream.PutFloat(this.hitDamage);
            stream.PutBool(hasPlayedImpact);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // The field is replaced by a new object that reads its own bytes; the int, float and
            // bool reads then start where it stops.
            this.hitInfo = new WeaponHitInfo();
            this.hitInfo.Load(stream);
            this.hitIndex = stream.GetInt();
            this.hitDamage = stream.GetFloat();
            this.hasPlayedImpact = stream.GetBool();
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
            // The template is built from a default WeaponHitInfo, index 0 and zero damage.
            return JSONSerializationUtility.ToJSON(new AttackSequenceImpactMessage(new WeaponHitInfo(), 0, 0.0f));
        }
    }
}
