namespace BattleTech
{
    /// <summary>
    /// A prone mech stands up.
    /// </summary>
    public class MechStandSequence : SequenceBase
    {
        private readonly Mech mech;
        private bool done;

        public MechStandSequence(Mech mech) : base(mech.Combat)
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
            if (this.mech.IsProne)
            {
                this.mech.StandFromProne();
            }
            this.done = true;
        }
    }
}
