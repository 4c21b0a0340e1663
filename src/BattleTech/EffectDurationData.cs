using System;

namespace BattleTech
{
    /// <summary>
    /// How long an effect lasts: duration counts of activations (of its target or creator), of
    /// round ends or of movements; -1 lasts until removed. stackLimit caps how many copies of the
    /// same effect one target holds (0: no cap).
    /// </summary>
    [Serializable]
    public class EffectDurationData
    {
        public int duration = -1;
        public bool ticksOnActivations;
        public bool useActivationsOfTarget;
        public bool ticksOnEndOfRound;
        public bool ticksOnMovements;
        public int stackLimit;
        public bool clearedWhenAttacked;

        public EffectDurationData()
        {
        }

        public EffectDurationData(int duration, int stackLimit, bool ticksOnActivations, bool useActivationsOfTarget, bool ticksOnEndOfRound, bool ticksOnMovements, bool clearedWhenAttacked)
        {
            this.duration = duration;
            this.stackLimit = stackLimit;
            this.ticksOnActivations = ticksOnActivations;
            this.useActivationsOfTarget = useActivationsOfTarget;
            this.ticksOnEndOfRound = ticksOnEndOfRound;
            this.ticksOnMovements = ticksOnMovements;
            this.clearedWhenAttacked = clearedWhenAttacked;
        }

        public EffectDurationData Copy()
        {
            return (EffectDurationData)this.MemberwiseClone();
        }
    }
}
