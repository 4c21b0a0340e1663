namespace BattleTech
{
    /// <summary>
    /// The pilot of a unit ejects: the pilot leaves and the unit is flagged dead (ejection) and
    /// resolved at once.
    /// </summary>
    public class EjectSequence : SingleUpdateSequence
    {
        private readonly AbstractActor actor;
        private readonly bool isSilent;

        public EjectSequence(AbstractActor actor, bool isSilent) : base(actor.Combat)
        {
            this.actor = actor;
            this.isSilent = isSilent;
        }

        protected override void Run()
        {
            Pilot pilot = this.actor.GetPilot();
            if (pilot != null && !pilot.HasEjected)
            {
                pilot.EjectPilot(this.actor.GUID, this.SequenceGUID);
            }
            this.actor.FlagForDeath("Pilot Ejected", this.isSilent ? DeathMethod.PilotEjectionNoMessage : DeathMethod.PilotEjection, 0, this.SequenceGUID, this.actor.GUID, this.isSilent);
            this.actor.HandleDeath(this.actor.GUID);
        }
    }
}
