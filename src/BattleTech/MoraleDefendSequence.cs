namespace BattleTech
{
    /// <summary>
    /// A unit spends morale to brace: it counts as braced (guarded) until its next activation.
    /// </summary>
    public class MoraleDefendSequence : SingleUpdateSequence
    {
        private readonly AbstractActor source;

        public MoraleDefendSequence(AbstractActor source) : base(source.Combat)
        {
            this.source = source;
        }

        protected override void Run()
        {
            this.source.AutoBrace = true;
            this.source.OnActivationEnd();
        }
    }
}
