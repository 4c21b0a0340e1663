using System;

namespace BattleTech
{
    /// <summary>
    /// The multipliers a poorly maintained unit starts with: armor and ammunition (1 is full).
    /// </summary>
    [Serializable]
    public class PoorlyMaintainedEffectData
    {
        public float armorMod = 1f;
        public float ammoMod = 1f;

        public PoorlyMaintainedEffectData()
        {
        }

        public PoorlyMaintainedEffectData(float armorMod, float ammoMod)
        {
            this.armorMod = armorMod;
            this.ammoMod = ammoMod;
        }

        public PoorlyMaintainedEffectData Copy()
        {
            return (PoorlyMaintainedEffectData)this.MemberwiseClone();
        }
    }
}
