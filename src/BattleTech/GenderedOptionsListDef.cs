using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Named options (voices, portraits ...) each marked for a gender; options for no particular
    /// gender go with every gender.
    /// </summary>
    public class GenderedOptionsListDef : JsonCachedDef<GenderedOptionsListDef>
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
    }
}
