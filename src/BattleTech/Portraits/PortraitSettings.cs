using System.Collections.Generic;
using BattleTech.Rendering.MechCustomization;

namespace BattleTech.Portraits
{
    /// <summary>
    /// A pilot portrait def (JSON, resource type PortraitSettings): its description, the gender it
    /// shows and the pilot ages it fits (minAge..maxAge; a maxAge of 0 or less means no upper
    /// bound). Recruit generation picks portraits by gender and age.
    /// </summary>
    public class PortraitSettings : JsonDef<PortraitSettings>
    {
        public BaseDescriptionDef Description = new BaseDescriptionDef();

        public Gender Gender;

        public int minAge;

        public int maxAge;

        public PortraitSettings()
        {
        }

        public bool MatchesAge(int age)
        {
            return age >= this.minAge && (this.maxAge <= 0 || age <= this.maxAge);
        }

        /// <summary>
        /// The swatches carrying the tag, in the given order; none for a null array.
        /// </summary>
        public static List<ColorSwatch> SwatchesWithTag(string tag, ColorSwatch[] swatches)
        {
            List<ColorSwatch> result = new List<ColorSwatch>();
            if (swatches == null)
            {
                return result;
            }
            for (int i = 0; i < swatches.Length; i++)
            {
                ColorSwatch swatch = swatches[i];
                if (swatch != null && swatch.swatchTags != null && swatch.swatchTags.Contains(tag))
                {
                    result.Add(swatch);
                }
            }
            return result;
        }
    }
}
