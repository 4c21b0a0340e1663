using System;

namespace BattleTech
{
    /// <summary>
    /// The visual an effect shows on its target while it lasts.
    /// </summary>
    [Serializable]
    public class VFXEffectData
    {
        public string vfxName = string.Empty;

        public VFXEffectData()
        {
        }

        public VFXEffectData Copy()
        {
            return (VFXEffectData)this.MemberwiseClone();
        }
    }
}
