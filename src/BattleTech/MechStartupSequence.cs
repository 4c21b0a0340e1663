namespace BattleTech
{
    /// <summary>
    /// A shut-down mech restarts: its heat sinks vent, and it comes back online once its heat is
    /// below the overheat level.
    /// </summary>
    public class MechStartupSequence : SequenceBase
    {
        private readonly Mech mech;
        private bool done;

        public MechStartupSequence(Mech mech) : base(mech.Combat)
        {
            this.mech = mech;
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
            this.mech.ApplyHeatSinks(this.SequenceGUID);
            this.done = true;
        }
    }
}
