using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// How a sim game statistic is described to the player: its name and text, with wording for
    /// each tense (a result about to happen, happening, or done).
    /// </summary>
    public class SimGameStatDescDef
    {
        public enum DescriptionTense
        {
            Default,
            Past,
            Present,
            Future
        }

        public BaseDescriptionDef Description;

        public string PastTenseText;

        public string PresentTenseText;

        public string FutureTenseText;

        /// <summary>
        /// The text for the tense, or the description's details when that tense has none.
        /// </summary>
        public string GetText(DescriptionTense tense)
        {
            string text = null;
            switch (tense)
            {
                case DescriptionTense.Past:
                    text = this.PastTenseText;
                    break;
                case DescriptionTense.Present:
                    text = this.PresentTenseText;
                    break;
                case DescriptionTense.Future:
                    text = this.FutureTenseText;
                    break;
            }
            if (string.IsNullOrEmpty(text) && this.Description != null)
            {
                text = this.Description.Details;
            }
            return text;
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameStatDescDef>(this, json);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameStatDescDef>(this);
        }
    }
}
