namespace BattleTech
{
    /// <summary>
    /// The pilot of a unit ejects: the pilot leaves and the unit is flagged dead (ejection) and
    /// resolved at once.
    /// </summary>
    public class EjectSequence : SequenceBase
    {
        private readonly AbstractActor actor;
        private readonly bool isSilent;
        private bool done;

        public EjectSequence(AbstractActor actor, bool isSilent) : base(actor.Combat)
        {
            this.actor = actor;
            this.isSilent = isSilent;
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
            Pilot pilot = this.actor.GetPilot();
            if (pilot != null && !pilot.HasEjected)
            {
                pilot.EjectPilot(this.actor.GUID, this.SequenceGUID);
            }
            this.actor.FlagForDeath("Pilot Ejected", this.isSilent ? DeathMethod.PilotEjectionNoMessage : DeathMethod.PilotEjection, 0, this.SequenceGUID, this.actor.GUID, this.isSilent);
            this.actor.HandleDeath(this.actor.GUID);
            this.done = true;
        }
    }
}
