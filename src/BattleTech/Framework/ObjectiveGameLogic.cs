/*
 * Base of the contract objectives, holding display settings and a status that goes from Pending to
 * Succeeded or Failed; once resolved, CompleteObjective never changes it. Subclasses supply their
 * targets and counts through the virtual GetTargetUnits, UpdateCounts, CheckForSuccess and
 * CheckForFailure. Message handlers and OnEnterActive call QueueCheckObjective, which runs
 * CheckObjective without re-entering it. CompleteObjective applies invertObjective, publishes the
 * outcome and sets the state to Finished; after that, checks stop because the objective is no
 * longer in progress. The static GetTaggedCombatants helpers select units by encounter tags and,
 * optionally, by lance.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// Base of the contract objectives. While active and unresolved (Pending) it re-checks itself
    /// when something relevant happens (QueueCheckObjective): UpdateCounts, then CheckForSuccess
    /// and CheckForFailure decide; CompleteObjective records the outcome, publishes
    /// ObjectiveSucceeded or ObjectiveFailed and finishes the object.
    /// </summary>
    [SerializableContract("ObjectiveGameLogic")]
    public class ObjectiveGameLogic : EncounterObjectGameLogic
    {
        public const float BEACON_OFFSET = 10f;

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog objectiveLogger = Logger.GetLogger("Objectives");

        [SerializableMember(SerializationTarget.All)]
        public string title = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public bool showProgress;

        [SerializableMember(SerializationTarget.All)]
        public string progressFormat = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public string description = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public bool primary = true;

        [SerializableMember(SerializationTarget.All)]
        public bool invertObjective;

        [SerializableMember(SerializationTarget.All)]
        public bool displayToUser = true;

        [SerializableMember(SerializationTarget.All)]
        public bool useBeacon;

        [SerializableMember(SerializationTarget.All)]
        public ObjectiveMark markUnitsWith = ObjectiveMark.None;

        [SerializableMember(SerializationTarget.All)]
        public int priority;

        /// <summary>
        /// Serialized with the object and also written by Save; ContractInitialize resets it to
        /// Pending.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private ObjectiveStatus currentObjectiveStatus = ObjectiveStatus.Pending;

        /// <summary>
        /// Together with checkQueued, this prevents a check from starting inside another check on
        /// the same object.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private bool checking;

        [NonSerialized]
        [JsonIgnore]
        private bool checkQueued;

        /// <summary>
        /// Holds the GUIDs of regions linked by AttachRegionToObjective, each listed at most once;
        /// the list is not serialized.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        protected List<string> attachedRegionGuids = new List<string>();

        public ObjectiveGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.Objective; }
        }

        public ObjectiveStatus CurrentObjectiveStatus
        {
            get { return this.currentObjectiveStatus; }
            protected set { this.currentObjectiveStatus = value; }
        }

        public bool IsComplete
        {
            get { return this.currentObjectiveStatus == ObjectiveStatus.Succeeded || this.currentObjectiveStatus == ObjectiveStatus.Failed; }
        }

        /// <summary>
        /// Active and not yet resolved.
        /// </summary>
        public bool IsInProgress
        {
            // An inactive objective is not in progress even while Pending, so checks and normal
            // completion do nothing until it becomes active.
            get { return this.IsStatusActive && this.currentObjectiveStatus == ObjectiveStatus.Pending; }
        }

        /// <summary>
        /// True for objectives that succeed when the mission ends in success (survive objectives).
        /// </summary>
        public virtual bool completeOnMissionSuccess
        {
            get { return false; }
        }

        //--------------------------------------------------------------------------------------------
        // Life cycle
        //--------------------------------------------------------------------------------------------
        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
        }

        public override void ContractInitialize()
        {
            base.ContractInitialize();
            // Any outcome recorded before contract initialization is cleared here.
            this.currentObjectiveStatus = ObjectiveStatus.Pending;
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
            if (this.Combat != null)
            {
                // ObjectiveActivated is published before the first check, so listeners see the
                // activation before any ObjectiveUpdated or outcome from this method.
                this.Combat.MessageCenter.PublishMessage(new ObjectiveActivated(this.encounterObjectGuid));
            }
            // Checking on activation resolves an objective whose condition already holds, without
            // waiting for a message.
            this.QueueCheckObjective();
        }

        public void AttachRegionToObjective(RegionRef regionRef)
        {
            // Null references, references without a GUID and GUIDs already listed are ignored.
            if (regionRef != null && regionRef.HasGuid && !this.attachedRegionGuids.Contains(regionRef.EncounterObjectGuid))
            {
                this.attachedRegionGuids.Add(regionRef.EncounterObjectGuid);
            }
        }

        //--------------------------------------------------------------------------------------------
        // Checking
        //--------------------------------------------------------------------------------------------
        /// <summary>
        /// Runs the check now; a request made while a check runs (a message published by the
        /// check itself) runs once more after it.
        /// </summary>
        public void QueueCheckObjective()
        {
            // A call made from inside a running check only sets the flag; the outer loop sees it
            // and runs CheckObjective again. Example: a handler of ObjectiveUpdated calls this
            // method, the current check finishes, and a second pass runs. If the first pass
            // completed the objective, the second pass returns at once because the objective is no
            // longer in progress.
            if (this.checking)
            {
                this.checkQueued = true;
                return;
            }
            this.checking = true;
            try
            {
                do
                {
                    this.checkQueued = false;
                    this.CheckObjective();
                }
                while (this.checkQueued);
            }
            finally
            {
                // Cleared in finally, so an exception thrown in a check does not leave later calls
                // only setting checkQueued.
                this.checking = false;
            }
        }

        private void CheckObjective()
        {
            if (!this.IsInProgress)
            {
                return;
            }
            // Counts are refreshed before both tests, and ObjectiveUpdated is published on every
            // check, even when nothing is decided.
            this.UpdateCounts();
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ObjectiveUpdated(this.encounterObjectGuid));
            }
            // Success is tested first, so when both conditions hold the objective succeeds.
            if (this.CheckForSuccess())
            {
                this.SucceedObjective();
            }
            else if (this.CheckForFailure())
            {
                this.CompleteObjective(CompleteObjectiveType.Failed, false, false);
            }
        }

        /// <summary>
        /// These default hooks count nothing, never succeed and never fail. An objective that
        /// overrides none of them completes only through a direct CompleteObjective call.
        /// </summary>
        public virtual void UpdateCounts()
        {
        }

        public virtual bool CheckForSuccess()
        {
            return false;
        }

        public virtual bool CheckForFailure()
        {
            return false;
        }

        /// <summary>
        /// CheckObjective reaches success only through this virtual method, so an override changes
        /// what success does.
        /// </summary>
        public virtual void SucceedObjective()
        {
            this.CompleteObjective(CompleteObjectiveType.Succeed, false, false);
        }

        /// <summary>
        /// Records the outcome (inverted for an inverted objective) unless the objective is already
        /// resolved; forceCompleteObjective completes it even when it is not in progress.
        /// completeSilently records without publishing.
        /// </summary>
        public void CompleteObjective(CompleteObjectiveType completeObjectiveType, bool forceCompleteObjective, bool completeSilently)
        {
            // INVALID_UNSET is ignored and nothing changes.
            if (completeObjectiveType == CompleteObjectiveType.INVALID_UNSET)
            {
                return;
            }
            // A resolved objective never changes. Without forceCompleteObjective, an inactive
            // objective is left alone; with it, an inactive Pending objective can still be
            // completed.
            if (this.IsComplete || (!forceCompleteObjective && !this.IsInProgress))
            {
                return;
            }
            bool success = completeObjectiveType == CompleteObjectiveType.Succeed;
            if (this.invertObjective)
            {
                // Example: Succeed on an inverted objective records Failed and publishes
                // ObjectiveFailed, while Failed records Succeeded.
                success = !success;
            }
            this.currentObjectiveStatus = success ? ObjectiveStatus.Succeeded : ObjectiveStatus.Failed;
            this.LogObjective(string.Format("Objective {0}", this.currentObjectiveStatus));
            if (!completeSilently && this.Combat != null)
            {
                if (success)
                {
                    this.Combat.MessageCenter.PublishMessage(new ObjectiveSucceeded(this.encounterObjectGuid));
                }
                else
                {
                    this.Combat.MessageCenter.PublishMessage(new ObjectiveFailed(this.encounterObjectGuid));
                }
            }
            // Finished is set even when completeSilently suppresses the messages.
            this.SetState(EncounterObjectStatus.Finished);
        }

        protected void OnBuildingSpawned(MessageCenterMessage message)
        {
            this.QueueCheckObjective();
        }

        //--------------------------------------------------------------------------------------------
        // Targets
        //--------------------------------------------------------------------------------------------
        public virtual List<ICombatant> GetTargetUnits()
        {
            return new List<ICombatant>();
        }

        public virtual bool DoesObjectiveTargetThisTagset(TagSet tags)
        {
            return false;
        }

        public virtual Vector3 GetBeaconPosition()
        {
            return this.Position;
        }

        /// <summary>
        /// Every combatant carrying all the tags (an empty tag set matches none).
        /// </summary>
        public static List<ICombatant> GetTaggedCombatants(CombatGameState combat, TagSet requiredTags)
        {
            // The cast to string is needed because a bare null would match both the string and the
            // LanceSpawnerRef overloads.
            return GetTaggedCombatants(combat, requiredTags, (string)null);
        }

        /// <summary>
        /// As above, limited to the units of one lance when lanceGuid is given.
        /// </summary>
        public static List<ICombatant> GetTaggedCombatants(CombatGameState combat, TagSet requiredTags, string lanceGuid)
        {
            List<ICombatant> result = new List<ICombatant>();
            // A null combat, null tags or an empty tag set return an empty list, so an objective
            // with no tags targets nothing.
            if (combat == null || requiredTags == null || requiredTags.Count == 0)
            {
                return result;
            }
            List<ICombatant> all = combat.GetAllCombatants();
            for (int i = 0; i < all.Count; i++)
            {
                ICombatant combatant = all[i];
                // A combatant needs every required tag, and extra tags do not matter. Example:
                // required {a, b} matches a unit tagged {a, b, c} but not one tagged {a}.
                if (combatant.EncounterTags == null || !combatant.EncounterTags.ContainsAll(requiredTags))
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(lanceGuid))
                {
                    // With a lance filter, combatants that are not an AbstractActor are dropped,
                    // as are actors of other lances.
                    AbstractActor actor = combatant as AbstractActor;
                    if (actor == null || actor.LanceId != lanceGuid)
                    {
                        continue;
                    }
                }
                result.Add(combatant);
            }
            return result;
        }

        public static List<ICombatant> GetTaggedCombatants(CombatGameState combat, TagSet requiredTags, LanceSpawnerRef requiredLance)
        {
            // The spawner GUID is turned into its lance's GUID; a null reference, or one without a
            // GUID, means no lance filter.
            string lanceGuid = requiredLance != null && requiredLance.HasGuid ? LanceSpawnerGameLogic.GetLanceGuid(requiredLance.EncounterObjectGuid) : null;
            return GetTaggedCombatants(combat, requiredTags, lanceGuid);
        }

        //--------------------------------------------------------------------------------------------
        // Text
        //--------------------------------------------------------------------------------------------
        public virtual string GetProgressText()
        {
            // Example: with showProgress on and an empty progressFormat, the title is still
            // returned.
            return this.showProgress && !string.IsNullOrEmpty(this.progressFormat) ? this.progressFormat : this.title;
        }

        protected string ReplaceText(string text, Dictionary<string, string> replacements)
        {
            // Null or empty text comes back unchanged, without touching replacements.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Replacements run one after another in dictionary enumeration order, so a later key
            // can match text produced by an earlier value. Example: with A mapped to B and B
            // mapped to C, an A can end up as C.
            foreach (KeyValuePair<string, string> pair in replacements)
            {
                text = text.Replace(pair.Key, pair.Value);
            }
            return text;
        }

        protected void LogObjective(string message)
        {
            objectiveLogger.Log(string.Format("{0}[{1}] - {2}", this.name, this.encounterObjectGuid, message));
        }

        //--------------------------------------------------------------------------------------------
        // Validation
        //--------------------------------------------------------------------------------------------
        /// <summary>
        /// Every building that carries the tags must be marked as an objective target.
        /// </summary>
        protected List<EncounterObjectValidationEntry> ValidateObjectiveBuildingsAreMarkedAsObjectiveTargets(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, TagSet tags)
        {
            List<EncounterObjectValidationEntry> list = new List<EncounterObjectValidationEntry>();
            // Without a dictionary or tags there is nothing to validate, so the list is empty.
            if (encounterObjectDict == null || tags == null || tags.Count == 0)
            {
                return list;
            }
            foreach (EncounterObjectGameLogic item in encounterObjectDict.Values)
            {
                ObstructionGameLogic obstruction = item as ObstructionGameLogic;
                // Only obstructions carrying every tag are checked, and each unmarked one adds one
                // error naming this objective.
                if (obstruction != null && obstruction.encounterTags != null && obstruction.encounterTags.ContainsAll(tags) && !obstruction.isObjectiveTarget)
                {
                    list.Add(EncounterObjectValidationEntry.GenericGameLogicError(obstruction, string.Format("is targeted by objective {0} but is not marked as an objective target", this.name)));
                }
            }
            return list;
        }

        //--------------------------------------------------------------------------------------------
        // Save / Load
        //--------------------------------------------------------------------------------------------
        public override int Size()
        {
            // Size must cover what Save writes: the base data plus the status enum.
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.currentObjectiveStatus);
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // The status is written after the base data, and Load reads it back in the same order.
            stream.PutEnum(this.currentObjectiveStatus);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.currentObjectiveStatus = stream.GetEnum<ObjectiveStatus>();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ObjectiveGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ObjectiveGameLogic>(new ObjectiveGameLogic());
        }
    }
}
