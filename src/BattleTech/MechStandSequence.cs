/*
 * Wraps a single update step that stands a mech up; the prone check turns a run on an upright mech
 * into a no-op.
 */
namespace BattleTech
{
    /// <summary>
    /// A prone mech stands up.
    /// </summary>
    public class MechStandSequence : SingleUpdateSequence
    {
        private readonly Mech mech;

        public MechStandSequence(Mech mech) : base(mech.Combat)
        {
            this.mech = mech;
        }

        protected override void Run()
        {
            if (this.mech.IsProne)
            {
                this.mech.StandFromProne();
            }
        }
    }
}
