using System;

namespace BattleTech
{
    /// <summary>
    /// A one-off change when an effect begins: heat or stability by floatMod.
    /// </summary>
    [Serializable]
    public class InstantModEffectData
    {
        public enum StatToMod
        {
            NotSet,
            Heat,
            Stability
        }

        public StatToMod targetStat = StatToMod.NotSet;
        public int intMod;
        public float floatMod;

        public InstantModEffectData()
        {
        }

        public InstantModEffectData Copy()
        {
            return (InstantModEffectData)this.MemberwiseClone();
        }
    }
}
