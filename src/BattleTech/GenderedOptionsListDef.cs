using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Named options (voices, portraits ...) each marked for a gender; options for no particular
    /// gender go with every gender.
    /// </summary>
    public class GenderedOptionsListDef : ISaveable, IJsonTemplated
    {
        public class GenderedOption
        {
            public string id;
            public Gender gender;
        }

        public GenderedOptionsListDef()
        {
        }

        public string ID;
        public GenderedOption[] Options;

        /// <summary>
        /// The ids of the options for gender, in list order.
        /// </summary>
        public List<string> GetAllOptionsForGender(Gender gender)
        {
            List<string> result = new List<string>();
            if (this.Options == null) return result;
            foreach (GenderedOption option in this.Options)
            {
                if (option.gender == gender || option.gender == Gender.INVALID_UNSET || option.gender == Gender.None) result.Add(option.id);
            }
            return result;
        }

        /// <summary>
        /// The binary cache holds the def's JSON text.
        /// </summary>
        public int Size() { return ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }
        public bool ShouldSave() { return true; }
        public void Save(SerializationStream stream) { stream.PutString(this.ToJSON()); }
        public void Load(SerializationStream stream) { this.FromJSON(stream.GetString()); }
        public void LoadComplete() { }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<GenderedOptionsListDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<GenderedOptionsListDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<GenderedOptionsListDef>(new GenderedOptionsListDef());
        }
    }
}
