/*
 * Holds the four descriptive strings of a def and moves them between memory, the binary save
 * stream and JSON. Outside code can only set them through the constructors, Load or FromJSON,
 * because the setters are protected. Save, Load and Size all work on the same four strings, in the
 * same order. A maintainer who adds a field has to change all three together, or the stream
 * offsets will drift.
 */
using System.Text;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Id, name, details and icon of a def; the binary cache writes the four strings in that order.
    /// </summary>
    [SerializableContract("BaseDescriptionDef")]
    public class BaseDescriptionDef : ISaveable, IJsonTemplated
    {
        public BaseDescriptionDef()
        {
        }

        public BaseDescriptionDef(string Id, string Name, string Details, string Icon)
        {
            this.Id = Id;
            this.Name = Name;
            this.Details = Details;
            this.Icon = Icon;
        }

        /// <summary>
        /// Copies the four string references from def. A null def throws NullReferenceException on
        /// the first read.
        /// </summary>
        public BaseDescriptionDef(BaseDescriptionDef def)
        {
            this.Id = def.Id;
            this.Name = def.Name;
            this.Details = def.Details;
            this.Icon = def.Icon;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Id { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Name { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Details { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Icon { get; protected set; }

        /// <summary>
        /// Replaces Name and Details with their text interpolated from the context.
        /// </summary>
        public void InlineInterpolate(GameContext context)
        {
            // Overwrites the text in place, so the uninterpolated text is gone after the call, and
            // a second call interpolates text that was already interpolated. Id and Icon are left
            // as they are.
            this.Name = BattleTech.StringInterpolation.Interpolator.Interpolate(this.Name, context);
            this.Details = BattleTech.StringInterpolation.Interpolator.Interpolate(this.Details, context);
        }

        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            // Each summary line starts with indentLevel tab characters, so indentLevel 2 gives two
            // tabs. Icon does not appear in the summary.
            string indent = new string('\t', indentLevel);
            editorSummary.AppendLine(string.Format("{0}Id: {1}", indent, this.Id));
            editorSummary.AppendLine(string.Format("{0}Name: {1}", indent, this.Name));
            editorSummary.AppendLine(string.Format("{0}Details: {1}", indent, this.Details));
        }

        public virtual int Size()
        {
            // Adds up the storage space of exactly the strings that Save writes. The total matches
            // the bytes Save puts on the stream only while the two methods list the same fields.
            return ZENVORIA.Util.Serialization.StorageSpaceString(this.Id)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.Name)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.Details)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.Icon);
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutString(this.Id);
            stream.PutString(this.Name);
            stream.PutString(this.Details);
            stream.PutString(this.Icon);
        }

        public virtual void Load(SerializationStream stream)
        {
            // Reads back in the order Save wrote: Id, Name, Details, Icon. Reading in any other
            // order would put each string into the wrong property.
            this.Id = stream.GetString();
            this.Name = stream.GetString();
            this.Details = stream.GetString();
            this.Icon = stream.GetString();
        }

        public virtual void LoadComplete()
        {
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<BaseDescriptionDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<BaseDescriptionDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            // The template is built from a new instance whose four fields are set to string.Empty
            // instead of being left null.
            return JSONSerializationUtility.ToJSON<BaseDescriptionDef>(new BaseDescriptionDef(string.Empty, string.Empty, string.Empty, string.Empty));
        }

        public override string ToString()
        {
            // A Name of N and an Id of X give "N (X)".
            return string.Format("{0} ({1})", this.Name, this.Id);
        }
    }
}
