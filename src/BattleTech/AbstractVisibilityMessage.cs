namespace BattleTech
{
    /// <summary>
    /// Base of the messages a top-level visibility cache publishes when a target's visibility
    /// changes: the acting object is the spotting unit, the affected object the target, and the
    /// message keeps the new level with its attribution. Subclasses give the message type that
    /// tells listeners which change it was.
    /// </summary>
    public abstract class AbstractVisibilityMessage : EncounterObjectMessage
    {
        public VisibilityLevelAndAttribution visibilityLevelAndAttribution;

        protected AbstractVisibilityMessage(VisibilityLevelAndAttribution visLevelAndAttribution, string targetUnitGUID)
            : base(visLevelAndAttribution.SpottingUnitGUID, targetUnitGUID)
        {
            this.visibilityLevelAndAttribution = visLevelAndAttribution;
        }

        public VisibilityLevelAndAttribution VisibilityLevelAndAttribution
        {
            get { return this.visibilityLevelAndAttribution; }
        }

        public string TargetUnitGUID
        {
            get { return this.affectedObjectGuid; }
        }

        public override string ToString()
        {
            return string.Format("{0} target {1} level {2} spotted by {3}", this.MessageType, this.affectedObjectGuid, this.visibilityLevelAndAttribution.VisibilityLevel, this.actingObjectGuid);
        }
    }
}
