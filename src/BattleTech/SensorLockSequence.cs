/*
 * Puts a sensor lock from one actor on one combatant as a stack sequence whose single step is Run.
 * Run takes the lock effect from the combat's visibility constants, or builds one here, and hands
 * it to the combat's effect manager with the source as creator and the target as its target.
 */
namespace BattleTech
{
    /// <summary>
    /// A unit sensor-locks a target: the target counts one more lock (SensorLockCount) until the
    /// end of the round, which makes it visible to the locking team.
    /// </summary>
    public class SensorLockSequence : SingleUpdateSequence
    {
        private readonly AbstractActor source;
        private readonly ICombatant target;

        public SensorLockSequence(AbstractActor source, ICombatant target) : base(source.Combat)
        {
            this.source = source;
            this.target = target;
        }

        protected override void Run()
        {
            // The effect from the combat constants is used when one is set; otherwise the inline
            // definition below is used, so the lock is still applied.
            EffectData lockData = this.Combat.Constants.Visibility.SensorLockSingleStepEffect;
            if (lockData == null)
            {
                lockData = new EffectData();
                lockData.effectType = EffectType.StatisticEffect;
                lockData.nature = EffectNature.Debuff;
                lockData.Description = new BaseDescriptionDef("SensorLock", "Sensor Lock", "Locked by sensors until the end of the round.", string.Empty);
                lockData.durationData = new EffectDurationData(1, 0, false, false, true, false, false);
                lockData.targetingData = new EffectTargetingData(EffectTriggerType.OnActivation, 0, 0, AbilityDef.SpecialRules.NotSet, EffectTargetType.SingleTarget, 0f, false, true, true, true);
                // The statistic change adds the integer 1 to the target's SensorLockCount.
                lockData.statisticData = new StatisticEffectData { statName = "SensorLockCount", operation = StatCollection.StatOperation.Int_Add, modValue = "1", modType = "System.Int32" };
            }
            // The effect ID is the source's GUID with ".SensorLock" appended, and the sequence
            // GUID ties the effect to this sequence; the default WeaponHitInfo is passed because
            // no attack is involved.
            this.Combat.EffectManager.CreateEffect(lockData, this.source.GUID + ".SensorLock", this.SequenceGUID, this.source, this.target, default(WeaponHitInfo), 0, false);
        }
    }
}
