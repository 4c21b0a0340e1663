using System;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The definition of an effect (from an ability, a component or the constants): what kind it
    /// is, how long it lasts, whom it reaches and its payload (a statistic change, tags, a one-off
    /// heat or stability change, a visual, poor maintenance).
    /// </summary>
    [Serializable]
    [SerializableContract("EffectData")]
    public class EffectData
    {
        public EffectDurationData durationData = new EffectDurationData();
        public EffectTargetingData targetingData = new EffectTargetingData();
        public EffectType effectType = EffectType.NotSet;
        public BaseDescriptionDef Description = new BaseDescriptionDef();
        public EffectNature nature = EffectNature.NotSet;
        public StatisticEffectData statisticData;
        public TagEffectData tagData;
        public VFXEffectData vfxData;
        public InstantModEffectData instantModData;
        public PoorlyMaintainedEffectData poorlyMaintainedEffectData;

        public EffectData()
        {
        }

        /// <summary>
        /// A deep copy, so a caller can change the copy's values (an ability scaling its
        /// modifier) without touching the definition.
        /// </summary>
        public static EffectData CreateCopy(EffectData source)
        {
            if (source == null)
            {
                return null;
            }
            EffectData copy = new EffectData();
            copy.durationData = source.durationData == null ? null : source.durationData.Copy();
            copy.targetingData = source.targetingData == null ? null : source.targetingData.Copy();
            copy.effectType = source.effectType;
            copy.Description = source.Description;
            copy.nature = source.nature;
            copy.statisticData = source.statisticData == null ? null : source.statisticData.Copy();
            copy.tagData = source.tagData == null ? null : source.tagData.Copy();
            copy.vfxData = source.vfxData == null ? null : source.vfxData.Copy();
            copy.instantModData = source.instantModData == null ? null : source.instantModData.Copy();
            copy.poorlyMaintainedEffectData = source.poorlyMaintainedEffectData == null ? null : source.poorlyMaintainedEffectData.Copy();
            return copy;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EffectData>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EffectData>(this, json);
        }
    }
}
