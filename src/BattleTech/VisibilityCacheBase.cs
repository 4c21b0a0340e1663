using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Base of the visibility caches: an actor's own view (VisibilityCache) and a team's merged
    /// view (SharedVisibilityCache). Holds the per-target level and attribution by target GUID, the
    /// cache it reports to, and, for team caches, the enemies seen so far with their last seen
    /// positions. A top-level cache (one that reports to no parent) of a team friendly to the local
    /// player announces first and lost contact.
    /// </summary>
    public abstract class VisibilityCacheBase
    {
        protected Dictionary<string, VisibilityLevelAndAttribution> VisLevelCache = new Dictionary<string, VisibilityLevelAndAttribution>();

        public List<AbstractActor> previouslyDetectedEnemyUnits = new List<AbstractActor>();

        public Dictionary<AbstractActor, Vector3> previouslyDetectedEnemyLocations = new Dictionary<AbstractActor, Vector3>();

        private bool hasContact;

        protected VisibilityCacheBase(CombatGameState combat, string teamGuid, SharedVisibilityCache parentCache, bool reportVisibilityToParent)
        {
            this.Combat = combat;
            this.TeamGuid = teamGuid;
            this.ParentCache = parentCache;
            this.ReportVisibilityToParent = reportVisibilityToParent;
        }

        public CombatGameState Combat { get; protected set; }

        public string TeamGuid { get; private set; }

        public SharedVisibilityCache ParentCache { get; private set; }

        /// <summary>True when this cache's view is merged into its parent's.</summary>
        public bool ReportVisibilityToParent { get; private set; }

        public HostilityMatrix HostilityMatrix
        {
            get { return this.Combat.HostilityMatrix; }
        }

        /// <summary>The cached view of the target; Unseen when it was never evaluated.</summary>
        public VisibilityLevelAndAttribution VisibilityToTarget(ICombatant target)
        {
            VisibilityLevelAndAttribution entry;
            if (target != null && this.VisLevelCache.TryGetValue(target.GUID, out entry))
            {
                return entry;
            }
            return VisibilityLevelAndAttribution.Unseen;
        }

        public abstract bool CanDetectPositionNonCached(Vector3 worldPos, AbstractActor target);

        public abstract bool CanSeeTargetAtPositionNonCached(Vector3 worldPos, Quaternion rotation, AbstractActor target);

        /// <summary>
        /// Called after a rebuild with the highest level seen across living enemies: a top-level
        /// cache of a local-player-friendly team publishes FirstContactMessage when that level
        /// rises above None and LostContactMessage when it falls back to None.
        /// </summary>
        protected void checkForContact(VisibilityLevel teamVisibility)
        {
            bool contact = teamVisibility > VisibilityLevel.None;
            if (contact == this.hasContact)
            {
                return;
            }
            this.hasContact = contact;
            if (this.ReportVisibilityToParent || this.Combat == null || this.Combat.MessageCenter == null
                || !this.HostilityMatrix.IsLocalPlayerFriendly(this.TeamGuid))
            {
                return;
            }
            if (contact)
            {
                this.Combat.MessageCenter.PublishMessage(new FirstContactMessage());
            }
            else
            {
                this.Combat.MessageCenter.PublishMessage(new LostContactMessage());
            }
        }
    }
}
