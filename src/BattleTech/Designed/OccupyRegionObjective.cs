/*
 * Tracks whether enough living units carrying the required tags stand inside one region,
 * optionally for a set number of phases or rounds, and reports success or failure to the base
 * objective logic. Message handlers for moves, region entry and exit, deaths and phase or round
 * ends refresh the counts through UpdateCounts, tick the duration, and queue objective checks,
 * which then call CheckForSuccess and CheckForFailure. Tags can be added to the occupiers on entry
 * or on success, with an optional cap on how many units receive them. When a flyby pickup is
 * enabled, a dropship is spawned at the region on contract start, sent in on success, and its
 * dropoff despawns the occupiers as escaped. Configuration and the duration and tag-cap counters
 * are written and read in one fixed order by Save, Load and Size.
 */
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Designed
{
    [SerializableContract("OccupyRegionObjective")]
    public class OccupyRegionObjective : ObjectiveGameLogic
    {
        /// <summary>
        /// Used both to pick the target units and, in IsLivingOccupyTarget, to test each one, so a
        /// unit must carry every tag here to count.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnUnit = new TagSet();

		/// <summary>
		/// Zero means every living target unit must be inside the region; a positive value is a
		/// minimum count of units in the region.
		/// </summary>
		[ContractTemplateExport]
        [SerializableMember(SerializationTarget.All)]
        public int numberOfUnitsToOccupy;
        /// <summary>
        /// Runtime counts rebuilt from scratch on each UpdateCounts call; they are not saved, so
        /// they are stale until the next refresh after a load.
        /// </summary>
        protected int unitsOccupyingSoFar = 0;
        protected int occupyUnitsRemaining = 0;
        protected int opposingUnitsInRegion = 0;

        [SerializableMember(SerializationTarget.All)]
        public LanceSpawnerRef requiredLance = new LanceSpawnerRef();

        [SerializableMember(SerializationTarget.All)]
        public DurationType durationType;

        [SerializableMember(SerializationTarget.All)]
        public int durationToOccupy;
        /// <summary>
        /// Counts down from durationToOccupy in Tick and is saved, so a loaded game resumes the
        /// countdown instead of restarting it.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        protected int durationRemaining = 0;

        [SerializableMember(SerializationTarget.All)]
        public ApplyTagsWhen applyTagsWhen;
        [Tooltip("If you want to limit the number of units who get the tags (say picking up 1 piece of plotonium), set this value. 0 means infinity here.")]
        [SerializableMember(SerializationTarget.All)]
        public int maxUnitsToApplyTags = 0;
        /// <summary>
        /// Only consulted when maxUnitsToApplyTags is positive, so it may drop below zero without
        /// effect when the cap is zero.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private int unitsToApplyTagsRemaining = 0;

        [Tooltip("These tags will be added to the OCCUPIERS at the specified time. Not opposing units. Not random units that wander in.")]
        [SerializableMember(SerializationTarget.All)]
        public TagSet applyTagsToOccupiers = new TagSet();


		[ContractTemplateExport]
        [Tooltip("When checked, opposing units are ignored. When unchecked, it doesn't count as occupying the region until all opposing units are removed from the region.")]
        [SerializableMember(SerializationTarget.All)]
        public bool allowOpposingUnitsInRegion = true;
        [ContractTemplateExport]
        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnOpposingUnits = new TagSet();


        [SerializableMember(SerializationTarget.All)]
        public bool triggerDropshipFlybyPickupOnSuccess = false;
        [SerializableMember(SerializationTarget.All)]
        public RegionRef occupyTargetRegion = new RegionRef();
        /// <summary>
        /// Cache behind FlybyDropship; not serialized, so after a load it is filled again by the
        /// lazy lookup.
        /// </summary>
        private DropshipGameLogic _flybyDropship = null;

		public OccupyRegionObjective()
		{
		}

        public int UnitsOccupyingSoFar { get { return unitsOccupyingSoFar; } }
        public int OccupyUnitsRemaining { get { return occupyUnitsRemaining; } }
        public int OpposingUnitsInRegion { get { return opposingUnitsInRegion; } }

        private DropshipGameLogic FlybyDropship
        {
            // Looks the dropship up by the GUID derived from this objective's encounter GUID, the
            // same GUID passed when spawning it in ContractInitialize. A null lookup result is not
            // cached, so the lookup is retried on the next access.
            get
            {
                if (_flybyDropship != null)
                {
                    return _flybyDropship;
                }

                string unitOrEscortGuid = LanceSpawnerGameLogic.GetDropshipGuid(encounterObjectGuid);
                ITaggedItem item = Combat.ItemRegistry.GetItemByGUID(unitOrEscortGuid);
                _flybyDropship = (DropshipGameLogic)item;
                return _flybyDropship;
            }
            set
            {
                _flybyDropship = value;
            }
        }

        public override void BuildItemRegistry(CombatGameState combat)
        {
            base.BuildItemRegistry(combat);
        }

		/// <summary>
		/// On a load from save this returns before resetting durationRemaining and the tag cap,
		/// because those values were already restored by Load. It also skips spawning a second
		/// flyby dropship.
		/// </summary>
		public override void ContractInitialize()
		{
            base.ContractInitialize();

            if (this.Combat.IsLoadingFromSave)
            {
                return;
            }

			this.durationRemaining = durationToOccupy;
            this.unitsToApplyTagsRemaining = maxUnitsToApplyTags;

            if (triggerDropshipFlybyPickupOnSuccess)
            {
                RegionGameLogic region = occupyTargetRegion.GetEncounterObject(this.Combat.ItemRegistry);
                FlybyDropship = DropshipGameLogic.SpawnDropshipForFlyby(this.Combat, region.transform, region.encounterObjectGuid, LanceSpawnerGameLogic.GetDropshipGuid(this.encounterObjectGuid), false, "bf40fd39-ccf9-47c4-94a6-061809681140");
            }

            this.AttachRegionToObjective(occupyTargetRegion);
		}

        /// <summary>
        /// Registers every handler with the message memory regardless of durationType.
        /// SubscribeToMessages then chooses which of them actually receive messages.
        /// </summary>
        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            messageMemory.TrackMethod(MessageCenterMessageType.OnRegionExited, new ReceiveMessageCenterMessage(OnRegionExited));
            messageMemory.TrackMethod(MessageCenterMessageType.OnRoundEnd, new ReceiveMessageCenterMessage(Tick));
            messageMemory.TrackMethod(MessageCenterMessageType.OnPhaseEnd, new ReceiveMessageCenterMessage(Tick));
            messageMemory.TrackMethod(MessageCenterMessageType.ActorMoveEnd, new ReceiveMessageCenterMessage(OnMoveComplete));
            messageMemory.TrackMethod(MessageCenterMessageType.OnRoundBegin, new ReceiveMessageCenterMessage(OnRoundBegin));
            messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, new ReceiveMessageCenterMessage(OnRegionEntered));
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(OnActorDestroyed));
            messageMemory.TrackMethod(MessageCenterMessageType.OnDropshipDropoffUnits, new ReceiveMessageCenterMessage(OnFlybyPickup));
        }

        /// <summary>
        /// shouldAdd true subscribes and false unsubscribes, through the same calls. Only one tick
        /// source is wired, chosen by durationType, so Instant gets no timed refresh and relies on
        /// the region, death and queued checks.
        /// </summary>
        protected override void SubscribeToMessages(bool shouldAdd)
        {
            messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(OnActorDestroyed), shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnRegionEntered, new ReceiveMessageCenterMessage(OnRegionEntered), shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnRegionExited, new ReceiveMessageCenterMessage(OnRegionExited), shouldAdd);
            messageMemory.Subscribe(MessageCenterMessageType.OnRoundBegin, new ReceiveMessageCenterMessage(OnRoundBegin), shouldAdd);

            switch (durationType)
            {
                case DurationType.Phases:
                    messageMemory.Subscribe(MessageCenterMessageType.OnPhaseEnd, new ReceiveMessageCenterMessage(Tick), shouldAdd);
                    break;
                case DurationType.Rounds:
                    messageMemory.Subscribe(MessageCenterMessageType.OnRoundEnd, new ReceiveMessageCenterMessage(Tick), shouldAdd);
                    break;
                case DurationType.Instant:
                    break;
                case DurationType.AfterMoveComplete:
                    messageMemory.Subscribe(MessageCenterMessageType.ActorMoveEnd, new ReceiveMessageCenterMessage(OnMoveComplete), shouldAdd);
                    break;
            }

            if (triggerDropshipFlybyPickupOnSuccess)
            {
                // The dropship takes the heraldry of the first target unit's team. With no target
                // units it keeps whatever it had.
                List<ICombatant> occupyUnits = this.GetTargetUnits();
                if (occupyUnits.Count > 0)
                {
                    FlybyDropship.ApplyHeraldry(occupyUnits[0].team.HeraldryDef);
                }

                messageMemory.Subscribe(MessageCenterMessageType.OnDropshipDropoffUnits, new ReceiveMessageCenterMessage(OnFlybyPickup), shouldAdd);
            }

            base.SubscribeToMessages(shouldAdd);
        }

        /// <summary>
        /// Ignores dropoffs from other dropships by mapping the dropship GUID back to a lance
        /// spawner GUID and comparing it with this objective's own GUID. Every living tagged unit
        /// then in the region is despawned as escaped.
        /// </summary>
        private void OnFlybyPickup(MessageCenterMessage message)
        {
            if (triggerDropshipFlybyPickupOnSuccess == false)
            {
                return;
            }

            DropshipDropoffUnitsMessage msg = message as DropshipDropoffUnitsMessage;
            if (msg != null)
            {
                string lanceSpawnerGuid = LanceSpawnerGameLogic.GetLanceSpawnerGuidFromDropshipGuid(msg.DropshipGuid);
                if (encounterObjectGuid == lanceSpawnerGuid)
                {
                    List<AbstractActor> occupyingUnits = GetOccupyingUnits();

                    foreach (AbstractActor unit in occupyingUnits)
                    {
                        DespawnActorMessage removeMessage = new DespawnActorMessage(encounterObjectGuid, unit.GUID, DeathMethod.DespawnedEscaped);
                        Combat.MessageCenter.PublishMessage(removeMessage);
                    }
                }
            }
        }

		/// <summary>
		/// Fills placeholders in the base progress text. When numberOfUnitsToOccupy is zero,
		/// [numberOfUnitsToOccupy] shows the living target count instead, so for example 3 living
		/// targets read as "needs 3" rather than "needs 0".
		/// </summary>
		public override string GetProgressText()
		{
			string result = base.GetProgressText();


			Dictionary<string, string> replaceDictionary = new Dictionary<string, string>();
            replaceDictionary["[occupyUnitsRemaining]"] = occupyUnitsRemaining.ToString();
			replaceDictionary["[unitsOccupyingSoFar]"] = unitsOccupyingSoFar.ToString();
			replaceDictionary["[numberOfUnitsToOccupy]"] = (numberOfUnitsToOccupy == 0 ? occupyUnitsRemaining : numberOfUnitsToOccupy).ToString();
            replaceDictionary["[opposingUnitsInRegion]"] = opposingUnitsInRegion.ToString();
			replaceDictionary["[durationRemaining]"] = durationRemaining.ToString();
			replaceDictionary["[pluralDurationType]"] = GetPluralDurationType(durationType);

			result = ReplaceText(result, replaceDictionary);


			return result;
		}

        /// <summary>
        /// Only starts the dropship. Removing the occupiers happens later, in OnFlybyPickup, when
        /// the matching dropoff message arrives.
        /// </summary>
        public override void SucceedObjective()
        {
            base.SucceedObjective();

            if (triggerDropshipFlybyPickupOnSuccess)
            {
                this.FlybyDropship.StartDropoff();
            }
        }

		/// <summary>
		/// Instant and AfterMoveComplete, and any other value, fall through to an empty string.
		/// </summary>
		public static string GetPluralDurationType(DurationType durationType)
		{
			string result = String.Empty;

			switch (durationType)
			{
				case DurationType.Instant:
					break;
				case DurationType.Phases:
					result = "Phase(s)";
					break;
				case DurationType.Rounds:
					result = "Round(s)";
					break;
			}

			return result;
		}

        /// <summary>
        /// The countdown drops only on ticks where both the occupy and the opposing rules hold. It
        /// is never reset in between, so the counted ticks need not be consecutive. Example with
        /// Rounds and durationToOccupy 2: occupied at the end of round 1 gives 1, lost in round 2
        /// keeps 1, occupied at the end of round 3 gives 0, and the queued check can then succeed.
        /// </summary>
        private void Tick(MessageCenterMessage message)
        {
            this.UpdateCounts();
            if (this.meetsOccupyCounts())
            {
                // Opposing units hold back the countdown here. CheckForSuccess also checks them
                // at the moment of success.
                if (this.meetsOpposingUnitCounts())
                {
                    this.durationRemaining--;
                }
            }

            QueueCheckObjective();
        }

        /// <summary>
        /// AfterMoveComplete relies on this handler to refresh the counts; meetsDurationType then
        /// waits for every living target to stop moving.
        /// </summary>
        private void OnMoveComplete(MessageCenterMessage message)
        {
            this.UpdateCounts();
            this.QueueCheckObjective();
        }

        public override List<ICombatant> GetTargetUnits()
        {
            List<ICombatant> result = GetTaggedCombatants(Combat, this.requiredTagsOnUnit, requiredLance);

            return result;
        }

        /// <summary>
        /// A target counts toward occupyUnitsRemaining when alive with the required tags, and also
        /// toward unitsOccupyingSoFar when inside the region. Opposing units are selected by their
        /// own tag set with no lance filter, and count only when alive and inside the region.
        /// </summary>
        public override void UpdateCounts()
        {
            base.UpdateCounts();

            unitsOccupyingSoFar = 0;
            occupyUnitsRemaining = 0;
            opposingUnitsInRegion = 0;

            List<ICombatant> targetUnits = GetTargetUnits();

            // loop through all living units
            for (int x = 0; x < targetUnits.Count; x++)
            {
                ICombatant combatant = targetUnits[x];
                if (IsLivingOccupyTarget(combatant))
                {
                    occupyUnitsRemaining++;

                    // get counts
                    if (combatant.IsInRegion(occupyTargetRegion.EncounterObjectGuid))
                    {
                        unitsOccupyingSoFar++;
                    }
                }
            }


            List<ICombatant> opposingUnits = GetTaggedCombatants(Combat, requiredTagsOnOpposingUnits);
            for (int x = 0; x < opposingUnits.Count; x++)
            {
                ICombatant opposingUnit = opposingUnits[x];

                if (this.IsLivingOpposingTarget(opposingUnit) && opposingUnit.IsInRegion(occupyTargetRegion.EncounterObjectGuid))
                {
                    opposingUnitsInRegion++;
                }
            }

            LogObjective(string.Format("UnitsOccupyingSofar: [{0}] - TotalLivingOccupyUnitsRemaining[{1}] - OpposingUnitsInRegion[{2}]", this.unitsOccupyingSoFar, this.occupyUnitsRemaining, this.opposingUnitsInRegion));
        }

        /// <summary>
        /// With the zero setting, for example 3 living targets with 3 inside passes, while 3 with 2
        /// inside does not. Zero living and zero inside also passes here, but CheckForFailure
        /// reports that case as a failure.
        /// </summary>
        private bool meetsOccupyCounts()
        {
            bool result = false;

            if (this.numberOfUnitsToOccupy == 0)
            {
                if (unitsOccupyingSoFar == occupyUnitsRemaining)
                {
                    result = true;
                }
            }
            else if (unitsOccupyingSoFar >= this.numberOfUnitsToOccupy)
            {
                result = true;
            }

            return result;
        }

        private bool meetsOpposingUnitCounts()
        {
            return allowOpposingUnitsInRegion || this.opposingUnitsInRegion == 0;
        }

        /// <summary>
        /// Rounds and Phases pass once the countdown reaches zero or below. AfterMoveComplete
        /// passes only when MovementIsComplete finds no living target still moving.
        /// </summary>
        private bool meetsDurationType()
        {
            if (this.durationType == DurationType.Instant)
            {
                return true;
            }

			if (this.durationType == DurationType.Rounds || this.durationType == DurationType.Phases)
			{
				if (this.durationRemaining <= 0)
				{
					return true;
				}
			}
            else if (this.durationType == DurationType.AfterMoveComplete && this.MovementIsComplete())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Combatants that are not AbstractActor, such as turrets, are skipped. One moving living
        /// target is enough to make the result false.
        /// </summary>
        private bool MovementIsComplete()
        {
            bool result = true;
            List<ICombatant> targetUnits = GetTargetUnits();

            for (int x = 0; x < targetUnits.Count; x++)
            {
                ICombatant combatant = targetUnits[x];
                if (IsLivingOccupyTarget(combatant))
                {
                    // No need to wait around for non-moving units. Eg dropships, turrets, etc
                    AbstractActor unit = combatant as AbstractActor;
                    if (unit != null && unit.MovingToPosition != null)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the counts from the most recent UpdateCounts. Opposing units are checked again here
        /// because Instant and AfterMoveComplete never pass through Tick's opposing-unit gate. With
        /// WhenRegionOccupied, the tags are applied at the moment of success.
        /// </summary>
        public override bool CheckForSuccess()
        {
            base.CheckForSuccess();

            if (this.meetsOccupyCounts() && this.meetsDurationType() && this.meetsOpposingUnitCounts())
            {
                LogObjective("Objective Succeeded. - met occupy counts and duration requirements.");

                AudioEventManager.PlayAudioEvent("audioeventdef_musictriggers_combat", "base_captured", null, null);

                if (this.applyTagsWhen == ApplyTagsWhen.WhenRegionOccupied)
                {
                    this.ApplyTagsToOccupiers();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: numberOfUnitsToOccupy 3 with only 2 living targets left fails at once. With the
        /// zero setting, the first test can never fire, so failure only comes when no living
        /// targets remain.
        /// </summary>
        public override bool CheckForFailure()
        {
            base.CheckForFailure();

            if (this.occupyUnitsRemaining < this.numberOfUnitsToOccupy)
            {
                LogObjective("Objective Failed: occupyUnitsRemaining < numberOfUnitsToOccupy (don't have enough units to meet occupy region objective)");
                return true;
            }

            if (this.occupyUnitsRemaining == 0)
            {
                LogObjective("Objective Failed: occupyUnitsRemaining == 0 (don't have enough units to meet occupy region objective)");
                return true;
            }

            return false;
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            if (this.CurrentObjectiveStatus == ObjectiveStatus.Pending)
            {
                QueueCheckObjective();
            }
        }

        /// <summary>
        /// Tags on entry go only to the entering actor, and only if it is a living tagged target.
        /// The region GUID in the message is not compared, so entering any region reaches this
        /// handler.
        /// </summary>
        private void OnRegionEntered(MessageCenterMessage message)
        {
            if (CurrentObjectiveStatus == ObjectiveStatus.Pending)
            {
                if (this.applyTagsWhen == ApplyTagsWhen.OnEnterRegion)
                {
                    RegionEntered msg = message as RegionEntered;
                    AbstractActor actor = this.Combat.ItemRegistry.GetItemByGUID<AbstractActor>(msg.ActorGuid);
                    if (IsLivingOccupyTarget(actor))
                    {
                        ApplyTagsToOccupier(actor);
                    }
                }

                QueueCheckObjective();
            }
        }

        private void OnRegionExited(MessageCenterMessage message)
        {
            if (this.CurrentObjectiveStatus == ObjectiveStatus.Pending)
            {
                QueueCheckObjective();
            }
        }

        private void OnRoundBegin(MessageCenterMessage message)
        {
        }

        /// <summary>
        /// Checks tags and life only, not the region or lance membership.
        /// </summary>
        private bool IsLivingOccupyTarget(ICombatant combatant)
        {
            if (combatant.IsDead)
            {
                return false;
            }

            return combatant.EncounterTags.ContainsAll(requiredTagsOnUnit);
        }

        private bool IsLivingOpposingTarget(ICombatant actor)
        {
            if (actor.IsDead)
            {
                return false;
            }

            return actor.EncounterTags.ContainsAll(requiredTagsOnOpposingUnits);
        }

        /// <summary>
        /// Scans every unit in the item registry and keeps the living tagged ones inside the
        /// region. requiredLance is not applied here, unlike GetTargetUnits.
        /// </summary>
        protected List<AbstractActor> GetOccupyingUnits()
        {
            List<AbstractActor> occupyingUnits = new List<AbstractActor>();
            List<ITaggedItem> combatItems = this.Combat.ItemRegistry.GetObjectsOfType(TaggedObjectType.Unit);
            for (int x = 0; x < combatItems.Count; x++)
            {
               AbstractActor actor = combatItems[x] as AbstractActor;
               if (IsLivingOccupyTarget(actor) && actor.IsInRegion(occupyTargetRegion.EncounterObjectGuid))
               {
                   occupyingUnits.Add(actor);
               }
            }

            return occupyingUnits;
        }

		protected void ApplyTagsToOccupiers()
        {
            List<AbstractActor> occupyingUnits = GetOccupyingUnits();
            this.LogObjective(string.Format("ApplyTagsToOccupiers() - applying tags [{0}] to {1} units", this.applyTagsToOccupiers, occupyingUnits.Count));

            for (int x = 0; x < occupyingUnits.Count; x++)
            {
                this.ApplyTagsToOccupier(occupyingUnits[x]);
            }
        }

        /// <summary>
        /// Example with maxUnitsToApplyTags 1: the first actor lacking the tags receives them and
        /// the counter drops to 0, and every later actor is skipped. An actor that already has all
        /// the tags does not use up the cap.
        /// </summary>
        protected void ApplyTagsToOccupier(AbstractActor actor)
        {
            if (maxUnitsToApplyTags > 0 && unitsToApplyTagsRemaining <= 0)
            {
                this.LogObjective(string.Format("No more tags to apply. Skipping actor [{0}]", actor.DisplayName));
                return;
            }

            if (actor.EncounterTags.ContainsAll(this.applyTagsToOccupiers) == false)
            {
                this.LogObjective(string.Format("Applying tags to [{0}]", actor.DisplayName));

                this.unitsToApplyTagsRemaining--;
                actor.EncounterTags.AddRange(this.applyTagsToOccupiers);
            }
            else
            {
                this.LogObjective(string.Format("[{0}] already had all the tags. Skipping it.", actor.LogDisplayName));
            }
        }

        /// <summary>
        /// Requires either a positive unit count or a lance reference. A duration is needed only
        /// for the countdown types. A non-empty opposing tag set is needed when opposing units
        /// block, and a non-empty tag set is needed when a tag cap is set.
        /// </summary>
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> log = base.Validate(encounterObjectDict);

            this.requiredLance.Validate(encounterObjectDict, this, "RequiredLance");

            EncounterObjectValidationEntry entry;
            if (this.numberOfUnitsToOccupy <= 0 && !this.requiredLance.HasGuid)
            {
                entry = EncounterObjectValidationEntry.RequiredMinimumValue(this, this.name, "numberOfUnitsToOccupy", 1, this.numberOfUnitsToOccupy);
                log.Add(entry);

                entry = EncounterObjectValidationEntry.MissingRequiredField(this, this.name, "OR - requiredLance");
                log.Add(entry);
            }

            if (this.durationToOccupy <= 0 && this.durationType != DurationType.Instant && this.durationType != DurationType.AfterMoveComplete)
            {
                entry = EncounterObjectValidationEntry.RequiredMinimumValue(this, this.name, "durationToOccupy", 1, this.durationToOccupy);
                log.Add(entry);
            }


            if (!allowOpposingUnitsInRegion && requiredTagsOnOpposingUnits.Count == 0)
            {
                entry = EncounterObjectValidationEntry.TagSetCantBeEmpty(this, this.name, "requiredTagsOnOpposingUnits");
                log.Add(entry);
            }

            if (this.maxUnitsToApplyTags > 0 && this.applyTagsToOccupiers.Count == 0)
            {
                entry = EncounterObjectValidationEntry.TagSetCantBeEmpty(this, this.name, "applyTagsToOccupiers");
                log.Add(entry);
            }

            log.AddRange(occupyTargetRegion.Validate(encounterObjectDict, this, "occupyTargetRegion"));

            return log;
        }

        /// <summary>
        /// Places the beacon at the region's position, raised to the map height at that point plus
        /// BEACON_OFFSET.
        /// </summary>
        public override Vector3 GetBeaconPosition()
        {
            RegionGameLogic region = this.Combat.ItemRegistry.GetItemByGUID<RegionGameLogic>(occupyTargetRegion.EncounterObjectGuid);
            Vector3 result = region.Position;
            result.y = this.Combat.MapMetaData.GetLerpedHeightAt(result) + BEACON_OFFSET;

            return result;
        }

        /// <summary>
        /// Must add one entry per value that Save writes. A field added to Save without a matching
        /// entry here would make the size estimate too small.
        /// </summary>
        public override int Size()
        {
            int result = base.Size();
            result += requiredTagsOnUnit.Size();
            result += requiredLance.Size();
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // numberOfUnitsToOccupy
            result += occupyTargetRegion.Size();
            result += ZENVORIA.Util.Serialization.StorageSpaceEnum<DurationType>(durationType);
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // durationToOccupy
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // durationRemaining
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL; // allowOpposingUnitsInRegion
            result += requiredTagsOnOpposingUnits.Size();
            result += this.applyTagsToOccupiers.Size();
            result += ZENVORIA.Util.Serialization.StorageSpaceEnum<ApplyTagsWhen>(applyTagsWhen);
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // maxUnitsToApplyTags
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // unitsToApplyTagsRemaining

            return result;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// Load reads the values back in exactly this order, so any change here has to be mirrored
        /// there and in Size.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            requiredTagsOnUnit.Save(stream);
            requiredLance.Save(stream);
            stream.PutInt(numberOfUnitsToOccupy);
            occupyTargetRegion.Save(stream);
            stream.PutEnum<DurationType>(durationType);
            stream.PutInt(durationToOccupy);
            stream.PutInt(durationRemaining);
            stream.PutBool(allowOpposingUnitsInRegion);
            requiredTagsOnOpposingUnits.Save(stream);
            this.applyTagsToOccupiers.Save(stream);
            stream.PutEnum<ApplyTagsWhen>(applyTagsWhen);
            stream.PutInt(this.maxUnitsToApplyTags);
            stream.PutInt(this.unitsToApplyTagsRemaining);
        }

        /// <summary>
        /// The tag sets are replaced with fresh instances before loading so that no earlier tags
        /// carry over. The lance and region references are loaded in place.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.requiredTagsOnUnit = new TagSet();
            this.requiredTagsOnUnit.Load(stream);
            requiredLance.Load(stream);
            this.numberOfUnitsToOccupy = stream.GetInt();
            this.occupyTargetRegion.Load(stream);
            this.durationType = stream.GetEnum<DurationType>();
            this.durationToOccupy = stream.GetInt();
            this.durationRemaining = stream.GetInt();
            this.allowOpposingUnitsInRegion = stream.GetBool();
            this.requiredTagsOnOpposingUnits = new TagSet();
            this.requiredTagsOnOpposingUnits.Load(stream);
            this.applyTagsToOccupiers = new TagSet();
            this.applyTagsToOccupiers.Load(stream);
            this.applyTagsWhen = stream.GetEnum<ApplyTagsWhen>();
            this.maxUnitsToApplyTags = stream.GetInt();
            this.unitsToApplyTagsRemaining = stream.GetInt();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// Serializes a freshly constructed objective, so the template shows the field initializer
        /// defaults.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new OccupyRegionObjective());
        }
    }
}
