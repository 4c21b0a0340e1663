/*
 * Watches the living units that carry every tag in requiredTagsOnUnit and fails when their number
 * drops below numberOfUnitsToDefend. Each OnActorDestroyed message only queues an objective check.
 * UpdateCounts recounts the living units, and CheckForFailure compares the last stored count, so
 * the count must be refreshed before the check. AlwaysInit registers the handler with the message
 * memory, and SubscribeToMessages adds or removes that subscription.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// Fails once fewer than numberOfUnitsToDefend of the tagged units are alive; it succeeds
    /// with the mission.
    /// </summary>
    [SerializableContract("DefendXUnitsObjective")]
    public class DefendXUnitsObjective : ObjectiveGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnUnit = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public int numberOfUnitsToDefend = 1;

        [NonSerialized]
        private int livingUnits;

        public DefendXUnitsObjective()
        {
        }

        public override bool completeOnMissionSuccess
        {
            get { return true; }
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed, shouldAdd);
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            // The death is not counted here; the queued check recounts through UpdateCounts.
            this.QueueCheckObjective();
        }

        public override List<ICombatant> GetTargetUnits()
        {
            return GetTaggedCombatants(this.Combat, this.requiredTagsOnUnit);
        }

        public override bool DoesObjectiveTargetThisTagset(TagSet tags)
        {
            return tags.ContainsAll(this.requiredTagsOnUnit);
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
            // Counts only the current tagged units that are not dead; destroyed ones still in the
            // list are filtered out.
            this.livingUnits = this.GetTargetUnits().FindAll(x => !x.IsDead).Count;
        }

        public override bool CheckForFailure()
        {
            return this.livingUnits < this.numberOfUnitsToDefend;
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DefendXUnitsObjective>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DefendXUnitsObjective>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DefendXUnitsObjective>(new DefendXUnitsObjective());
        }
    }
}
