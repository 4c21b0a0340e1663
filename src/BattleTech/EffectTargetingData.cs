using System;

namespace BattleTech
{
    /// <summary>
    /// When an effect triggers and whom it reaches: the trigger, how often it may trigger, the
    /// kind of target (the creator, one target, allies or enemies within range ...) and display
    /// flags.
    /// </summary>
    [Serializable]
    public class EffectTargetingData
    {
        public EffectTriggerType effectTriggerType = EffectTriggerType.Passive;
        public int triggerLimit;
        public int extendDurationOnTrigger;
        public AbilityDef.SpecialRules specialRules = AbilityDef.SpecialRules.NotSet;
        public EffectTargetType effectTargetType = EffectTargetType.NotSet;
        public float range;
        public bool forcePathRebuild;
        public bool forceVisRebuild;
        public bool showInTargetPreview;
        public bool showInStatusPanel;

        public EffectTargetingData()
        {
        }

        public EffectTargetingData(EffectTriggerType effectTriggerType, int triggerLimit, int extendDurationOnTrigger, AbilityDef.SpecialRules specialRules, EffectTargetType effectTargetType, float range, bool forcePathRebuild, bool forceVisRebuild, bool showInTargetPreview, bool showInStatusPanel)
        {
            this.effectTriggerType = effectTriggerType;
            this.triggerLimit = triggerLimit;
            this.extendDurationOnTrigger = extendDurationOnTrigger;
            this.specialRules = specialRules;
            this.effectTargetType = effectTargetType;
            this.range = range;
            this.forcePathRebuild = forcePathRebuild;
            this.forceVisRebuild = forceVisRebuild;
            this.showInTargetPreview = showInTargetPreview;
            this.showInStatusPanel = showInStatusPanel;
        }

        /// <summary>
        /// The effect lands on whoever created it.
        /// </summary>
        public bool effectTargetsCreator
        {
            get { return this.effectTargetType == EffectTargetType.Creator; }
        }

        public EffectTargetingData Copy()
        {
            return (EffectTargetingData)this.MemberwiseClone();
        }
    }
}
