namespace BattleTech.Achievements
{
    /// <summary>
    /// One achievement. Without a StatID it is a single-event unlock; with one it counts
    /// CurrentValue up to TargetValue and is achieved when it gets there.
    /// </summary>
    public class Achievement
    {
        public AchievementID AchievementId;

        public StatID StatId;

        public string Name;

        public string Description;

        public bool Achieved;

        public int CurrentValue;

        public int TargetValue;

        public Achievement(AchievementID achievementId, string name, string description, int targetValue)
            : this(achievementId, StatID.none, name, description, targetValue)
        {
        }

        public Achievement(AchievementID achievementId, StatID statId, string name, string description, int targetValue)
        {
            this.AchievementId = achievementId;
            this.StatId = statId;
            this.Name = name;
            this.Description = description;
            this.TargetValue = targetValue;
        }

        public bool HasStat
        {
            get { return this.StatId != StatID.none; }
        }

        /// <summary>
        /// One more step: the counter goes up (counted achievements) and the achievement is
        /// achieved once the counter reaches the target, or at once when it has no counter.
        /// Returns false when nothing changed.
        /// </summary>
        public bool Progress()
        {
            if (!this.HasStat)
            {
                if (this.Achieved)
                {
                    return false;
                }
                this.CurrentValue = 1;
                this.Achieved = true;
                return true;
            }
            this.CurrentValue++;
            if (this.CurrentValue >= this.TargetValue)
            {
                this.Achieved = true;
            }
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}/{2}{3}", this.AchievementId, this.CurrentValue, this.TargetValue, this.Achieved ? " achieved" : string.Empty);
        }
    }
}
