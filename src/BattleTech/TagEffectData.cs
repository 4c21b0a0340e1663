using System;
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// Tags an effect adds to its target while it lasts.
    /// </summary>
    [Serializable]
    public class TagEffectData
    {
        public string[] tagList = new string[0];

        public TagEffectData()
        {
        }

        public TagEffectData Copy()
        {
            TagEffectData copy = (TagEffectData)this.MemberwiseClone();
            copy.tagList = (string[])this.tagList.Clone();
            return copy;
        }
    }
}
