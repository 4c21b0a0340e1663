using System;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// One running effect: an EffectData applied by a creator (a unit or a team) to a target. The
    /// EffectManager starts it (OnEffectBegin), ticks its duration (activations, round ends,
    /// movements) and ends it when the duration runs out (OnEffectExpiration, then
    /// OnEffectEnd(expired: true)) or when it is cancelled (OnEffectRemoval, then
    /// OnEffectEnd(expired: false)).
    /// </summary>
    [SerializableContract("Effect")]
    public class Effect
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog effectLogger = Logger.GetLogger("CombatLog.AbilitiesAndEffects");

        [NonSerialized]
        [JsonIgnore]
        protected CombatGameState Combat;

        public string id;
        public int stackItemUID;
        public string creatorID;
        public string targetID;
        public int attackIndex;

        [NonSerialized]
        [JsonIgnore]
        protected object creator;

        [NonSerialized]
        [JsonIgnore]
        protected object target;

        protected EffectData effectData;
        protected WeaponHitInfo hitInfo;

        /// <summary>
        /// Ticks left before the effect expires; -1 never expires on its own.
        /// </summary>
        public int eRemainingDuration = -1;

        public int triggerCount;

        public Effect()
        {
        }

        public Effect(CombatGameState combat, string effectID, int stackItemUID, object creator, object target, string creatorID, string targetID, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex)
        {
            this.Combat = combat;
            this.id = effectID;
            this.stackItemUID = stackItemUID;
            this.creator = creator;
            this.target = target;
            this.creatorID = creatorID;
            this.targetID = targetID;
            this.effectData = effectData;
            this.hitInfo = hitInfo;
            this.attackIndex = attackIndex;
            this.eRemainingDuration = effectData != null && effectData.durationData != null ? effectData.durationData.duration : -1;
        }

        public EffectData EffectData
        {
            get { return this.effectData; }
        }

        public object Target
        {
            get { return this.target; }
        }

        public object Creator
        {
            get { return this.creator; }
        }

        public bool IsPermanent
        {
            get { return this.eRemainingDuration < 0; }
        }

        public bool IsExpired
        {
            get { return this.eRemainingDuration == 0; }
        }

        /// <summary>
        /// Counts down one tick; true when this tick used up the duration.
        /// </summary>
        public bool Tick()
        {
            if (this.eRemainingDuration <= 0)
            {
                return false;
            }
            this.eRemainingDuration--;
            return this.eRemainingDuration == 0;
        }

        public virtual void OnEffectBegin(bool skipLogging = false)
        {
            if (!skipLogging)
            {
                effectLogger.Log(string.Format("Effect {0} begins on {1} (from {2}), duration {3}", this.id, this.targetID, this.creatorID, this.eRemainingDuration));
            }
        }

        public virtual void OnEffectPhaseBegin()
        {
        }

        public virtual void OnEffectActivationEnd()
        {
        }

        public virtual void OnEffectExpiration()
        {
        }

        public virtual void OnEffectRemoval(bool skipLogging = false)
        {
        }

        public virtual void OnEffectEnd(bool expired, bool skipLogging = false)
        {
            if (!skipLogging)
            {
                effectLogger.Log(string.Format("Effect {0} on {1} ends ({2})", this.id, this.targetID, expired ? "expired" : "removed"));
            }
        }

        public virtual bool CheckEffectTarget(object target)
        {
            return this.target == target;
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}] {2} -> {3}", this.GetType().Name, this.id, this.creatorID, this.targetID);
        }
    }
}
