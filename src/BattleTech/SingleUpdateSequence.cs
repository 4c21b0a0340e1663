namespace BattleTech
{
    /// <summary>
    /// Base of the stack sequences that do all their work in their first unpaused update (Run)
    /// and are complete from then on.
    /// </summary>
    public abstract class SingleUpdateSequence : SequenceBase
    {
        private bool done;

        protected SingleUpdateSequence(CombatGameState combat) : base(combat)
        {
        }

        public override bool IsComplete
        {
            get { return this.done; }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if (this.done || this.IsPaused)
            {
                return;
            }
            this.Run();
            this.done = true;
        }

        /// <summary>
        /// The sequence's work, run once.
        /// </summary>
        protected abstract void Run();
    }
}
