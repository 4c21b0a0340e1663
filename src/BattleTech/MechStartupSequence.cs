namespace BattleTech
{
    /// <summary>
    /// A shut-down mech restarts: its heat sinks vent, and it comes back online once its heat is
    /// below the overheat level.
    /// </summary>
    public class MechStartupSequence : SingleUpdateSequence
    {
        private readonly Mech mech;

        public MechStartupSequence(Mech mech) : base(mech.Combat)
        {
            this.mech = mech;
        }

        protected override void Run()
        {
            this.mech.ApplyHeatSinks(this.SequenceGUID);
        }
    }
}
