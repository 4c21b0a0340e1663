namespace BattleTech
{
    /// <summary>
    /// A unit spends morale to brace: it counts as braced (guarded) until its next activation.
    /// </summary>
    public class MoraleDefendSequence : SequenceBase
    {
        private readonly AbstractActor source;
        private bool done;

        public MoraleDefendSequence(AbstractActor source) : base(source.Combat)
        {
            this.source = source;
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
            this.source.AutoBrace = true;
            this.source.OnActivationEnd();
            this.done = true;
        }
    }
}
