/*
 * Carries a change in how well a target is seen: the base message holds the new level, attribution
 * and target GUID, and this class adds the level it replaced, with JSON round-tripping through the
 * shared serialization utility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A top-level visibility cache's view of a target changed level (published on any change,
    /// a drop included): the new level and attribution, and the one it replaced.
    /// </summary>
    public class VisibilityLevelIncreasedMessage : AbstractVisibilityMessage
    {
        /// <summary>
        /// Also read through PreviousVisibilityLevelAndAttribution; as a public field it can be
        /// assigned directly as well.
        /// </summary>
        public VisibilityLevelAndAttribution previousVisibilityLevelAndAttribution;

        public VisibilityLevelIncreasedMessage(VisibilityLevelAndAttribution visLevelAndAttribution, VisibilityLevelAndAttribution previousVisLevelAndAttribution, string targetUnitGUID) : base(visLevelAndAttribution, targetUnitGUID)
        {
            this.previousVisibilityLevelAndAttribution = previousVisLevelAndAttribution;
        }

        public VisibilityLevelAndAttribution PreviousVisibilityLevelAndAttribution
        {
            get { return this.previousVisibilityLevelAndAttribution; }
        }

        /// <summary>
        /// Reported under OnVisibilityIncreased whatever the direction of the change, so
        /// subscribers to that type also receive drops.
        /// </summary>
        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnVisibilityIncreased;

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<VisibilityLevelIncreasedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<VisibilityLevelIncreasedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses Unseen for both the new and the previous level and an empty target
            // GUID.
            return JSONSerializationUtility.ToJSON<VisibilityLevelIncreasedMessage>(new VisibilityLevelIncreasedMessage(VisibilityLevelAndAttribution.Unseen, VisibilityLevelAndAttribution.Unseen, string.Empty));
        }
    }
}
