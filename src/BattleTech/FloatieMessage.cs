/*
 * Carries one floating combat text over the message center and writes it to, and reads it back
 * from, a serialization stream. The short constructor sets only the text and the nature. That
 * leaves fontSize at 0 and hasPosition false, so a receiver must check hasPosition before using
 * position. Save and Load handle the base fields first and then the same five fields in the same
 * order, and Size counts all five.
 */
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A short text shown floating over a combatant (damage, a critical hit, a buff); the acting
    /// GUID is its source, the affected GUID the combatant it floats over. The long form carries
    /// its own font size and world point.
    /// </summary>
    public class FloatieMessage : EncounterObjectMessage
    {
        public enum MessageNature
        {
            NotSet,
            ArmorDamage,
            StructureDamage,
            CriticalHit,
            Buff,
            Debuff,
            Neutral,
            Miss,
            AIDebug
        }

        public string text;
        public float fontSize;
        public MessageNature nature;
        public bool hasPosition;
        public Vector3 position;

        /// <summary>
        /// Leaves every field at its default until Load fills them from a stream.
        /// </summary>
        private FloatieMessage()
        {
        }

        /// <summary>
        /// fontSize stays 0 and hasPosition stays false, so the position field holds no meaningful
        /// point.
        /// </summary>
        public FloatieMessage(string sourceGuid, string targetGuid, string text, MessageNature nature) : base(sourceGuid, targetGuid)
        {
            this.text = text;
            this.nature = nature;
        }

        /// <summary>
        /// Only this form sets hasPosition, and it builds the point from the three coordinates
        /// given.
        /// </summary>
        public FloatieMessage(string sourceGuid, string targetGuid, string text, float fontSize, MessageNature nature, float x, float y, float z) : base(sourceGuid, targetGuid)
        {
            this.text = text;
            this.fontSize = fontSize;
            this.nature = nature;
            this.hasPosition = true;
            this.position = new Vector3(x, y, z);
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.FloatieMessage; }
        }

        /// <summary>
        /// Counts the font size and the position even when hasPosition is false, because Save
        /// writes them unconditionally; the total must stay equal to what Save writes.
        /// </summary>
        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.text) + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
                + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.nature) + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL + ZENVORIA.Util.Serialization.STORAGE_SPACE_VECTOR3;
        }

        /// <summary>
        /// The write order here must match the read order in Load field for field, or every later
        /// value is read from the wrong place.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.text);
            stream.PutFloat(this.fontSize);
            stream.PutEnum(this.nature);
            stream.PutBool(this.hasPosition);
            stream.PutVector3(this.position);
        }

        /// <summary>
        /// Reads in exactly Save's order, so any field added to one must be added to the other at
        /// the same point.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.text = stream.GetString();
            this.fontSize = stream.GetFloat();
            this.nature = stream.GetEnum<MessageNature>();
            this.hasPosition = stream.GetBool();
            this.position = stream.GetVector3();
        }
    }
}
