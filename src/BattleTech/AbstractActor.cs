using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// The base of every unit that takes turns (mechs, vehicles, turrets): identity and team,
    /// position and facing, the stat collection, components and weapons, turn flags, evasion,
    /// guard, death handling and the abstract per-location armor and structure that the unit
    /// classes fill in. Location keys, hit tables and representation are left to the subclasses.
    /// </summary>
    [SerializableContract("AbstractActor")]
    public abstract class AbstractActor : ICombatant
    {
        protected static readonly ILog initLogger = Logger.GetLogger("CombatLog.Initialization");
        protected static readonly ILog attackLogger = Logger.GetLogger("CombatLog.Attack");
        protected static readonly ILog activationLogger = Logger.GetLogger("CombatLog.Activation");

        [SerializableMember(SerializationTarget.SaveGame)]
        protected StatCollection statCollection = new StatCollection();
        protected PilotableActorRepresentation _gameRep;
        [SerializableMember(SerializationTarget.SaveGame)]
        protected TagSet encounterTags = new TagSet();
        protected string uid;
        protected string spawnerGUID;
        protected bool isPilotable;
        protected int _deathLocation;
        [SerializableMember(SerializationTarget.SaveGame)]
        protected Vector3 currentPosition;
        [SerializableMember(SerializationTarget.SaveGame)]
        protected Quaternion currentRotation = Quaternion.identity;
        protected Vector3[] originalLOSSourcePositions = new Vector3[0];
        protected Vector3[] losSourcePositions = new Vector3[0];
        protected Vector3[] originalLOSTargetPositions = new Vector3[0];
        protected Vector3[] losTargetPositions = new Vector3[0];

        [SerializableMember(SerializationTarget.SaveGame)]
        public List<Weapon> Weapons = new List<Weapon>();
        public List<MechComponent> allComponents = new List<MechComponent>();
        [SerializableMember(SerializationTarget.SaveGame)]
        public List<AmmunitionBox> ammoBoxes = new List<AmmunitionBox>();
        public List<Ability> AuraAbilities = new List<Ability>();
        public Vector3 HighestLOSPosition;
        public Weapon ImaginaryLaserWeapon;

        private string guid;
        private string flaggedDeathAttackerGUID;
        private int flaggedDeathStackItemID = -1;

        public CombatGameState Combat { get; protected set; }

        public string GUID
        {
            get { return this.guid; }
        }

        string ICombatant.uid
        {
            get { return this.uid; }
        }

        public void SetGuid(string newGuid)
        {
            this.guid = newGuid;
        }

        // Saved identity and death state, under their contract names.

        [SerializableMember(SerializationTarget.SaveGame)]
        private string InternalUid
        {
            get { return this.uid; }
            set { this.uid = value; this.guid = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        private string _spawnerID
        {
            get { return this.spawnerGUID; }
            set { this.spawnerGUID = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        private bool SerializableHasHandledDeath
        {
            get { return this.HasHandledDeath; }
            set { this.HasHandledDeath = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        private DeathMethod SerializableDeathMethod
        {
            get { return this.DeathMethod; }
            set { this.DeathMethod = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        private int SerializableDeathLocation
        {
            get { return this._deathLocation; }
            set { this._deathLocation = value; }
        }

        public TaggedObjectType Type
        {
            get { return TaggedObjectType.Unit; }
        }

        public TagSet EncounterTags
        {
            get { return this.encounterTags; }
        }

        public string SpawnerGUID
        {
            get { return this.spawnerGUID; }
        }

        /// <summary>The unit's statistics; the AI swaps in a clone to try an effect out and puts the original back.</summary>
        public StatCollection StatCollection
        {
            get { return this.statCollection; }
            set { this.statCollection = value; }
        }

        public PilotableActorRepresentation GameRep
        {
            get { return this._gameRep; }
        }

        GameRepresentation ICombatant.GameRep
        {
            get { return this.GameRep; }
        }

        public VisibilityCache VisibilityCache { get; protected set; }

        public AuraCache AuraCache { get; protected set; }

        public BehaviorTree BehaviorTree { get; set; }

        /// <summary>The heraldry (colours) the unit was given by its encounter, if any.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public HeraldryDef CustomHeraldryDef { get; protected set; }

        public void SetBehaviorTree(BehaviorTreeIDEnum behaviorTreeID)
        {
            this.BehaviorTree = new BehaviorTree(this, this.Combat != null ? this.Combat.BattleTechGame : null, behaviorTreeID);
        }

        /// <summary>Orders from the encounter logic go to the unit's behavior tree.</summary>
        public void IssueAIOrder(AIOrder order)
        {
            if (this.BehaviorTree != null)
            {
                this.BehaviorTree.IssueAIOrder(order);
            }
        }

        // Team and lance

        public Team team { get; protected set; }

        public string TeamId
        {
            get { return this.team != null ? this.team.GUID : null; }
        }

        public Lance lance { get; protected set; }

        public string LanceId
        {
            get { return this.lance != null ? this.lance.GUID : null; }
        }

        public void SetLance(Lance lance)
        {
            this.lance = lance;
            if (lance != null)
            {
                lance.AddUnitGUID(this.GUID);
            }
        }

        public virtual void AddToTeam(Team team)
        {
            if (this.team != null && this.team != team)
            {
                this.team.RemoveUnit(this);
            }
            this.team = team;
            if (team != null)
            {
                team.AddUnit(this);
                if (team.VisibilityCache != null && this.Combat != null && (this.VisibilityCache == null || this.VisibilityCache.ParentCache != team.VisibilityCache))
                {
                    this.VisibilityCache = new VisibilityCache(this, true);
                }
            }
        }

        public virtual void RemoveFromTeam()
        {
            if (this.team != null)
            {
                this.team.RemoveUnit(this);
            }
            this.team = null;
        }

        public bool IsFriendly(ICombatant target)
        {
            return target != null && this.team != null && target.team != null && this.Combat.HostilityMatrix.IsFriendly(this.team.GUID, target.team.GUID);
        }

        public bool IsEnemy(ICombatant target)
        {
            return target != null && this.team != null && target.team != null && this.Combat.HostilityMatrix.IsEnemy(this.team.GUID, target.team.GUID);
        }

        public bool IsNeutral(ICombatant target)
        {
            return target != null && this.team != null && target.team != null && this.Combat.HostilityMatrix.IsNeutral(this.team.GUID, target.team.GUID);
        }

        // Description

        public abstract DescriptionDef Description { get; }

        public abstract PilotableActorDef PilotableActorDef { get; }

        public abstract UnitType UnitType { get; }

        public virtual UnitRole StaticUnitRole
        {
            get { return UnitRole.Undefined; }
        }

        public UnitRole DynamicUnitRole { get; set; }

        public virtual string UnitName
        {
            get { return this.Description != null ? this.Description.Name : string.Empty; }
        }

        public virtual string VariantName
        {
            get { return string.Empty; }
        }

        public virtual string Nickname
        {
            get { return this.Description != null ? this.Description.UIName : string.Empty; }
        }

        public string DisplayName
        {
            get
            {
                string nickname = this.Nickname;
                return string.IsNullOrEmpty(nickname) ? this.UnitName : nickname;
            }
        }

        public string LogDisplayName
        {
            get { return string.Format("{0} ({1})", this.DisplayName, this.GUID); }
        }

        public virtual TagSet GetStaticUnitTags()
        {
            return new TagSet();
        }

        public virtual string GetActorInfoFromVisLevel(VisibilityLevel visLevel)
        {
            return visLevel == VisibilityLevel.LOSFull ? this.DisplayName : "?";
        }

        public virtual List<string> GetWeaponNameStrings()
        {
            List<string> names = new List<string>();
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                names.Add(this.Weapons[i].Name);
            }
            return names;
        }

        // Pilot and skills

        public bool IsPilotable
        {
            get { return this.isPilotable; }
        }

        public abstract Pilot GetPilot();

        public abstract int SkillGunnery { get; }

        public abstract int SkillGuts { get; }

        public abstract int SkillPiloting { get; }

        public abstract int SkillTactics { get; }

        // Position

        public Vector3 CurrentPosition
        {
            get { return this.currentPosition; }
            set { this.currentPosition = value; }
        }

        public Quaternion CurrentRotation
        {
            get { return this.currentRotation; }
            set { this.currentRotation = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public Vector3 PreviousPosition { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public Quaternion PreviousRotation { get; protected set; }

        /// <summary>The point attacks aim at: the centre of the unit's target points.</summary>
        public Vector3 TargetPosition
        {
            get { return AbstractActor.CenterOfPoints(this.losTargetPositions, this.currentPosition); }
        }

        /// <summary>The average of the points, or fallback when there are none.</summary>
        public static Vector3 CenterOfPoints(Vector3[] points, Vector3 fallback)
        {
            if (points == null || points.Length == 0)
            {
                return fallback;
            }
            Vector3 sum = Vector3.zero;
            for (int i = 0; i < points.Length; i++)
            {
                sum += points[i];
            }
            return sum / (float)points.Length;
        }

        /// <summary>Where the unit is headed while a move runs (null when not moving).</summary>
        public PositionAndRotation MovingToPosition { get; set; }

        public Vector3 CurrentIntendedPosition
        {
            get { return this.MovingToPosition != null ? this.MovingToPosition.Position : this.currentPosition; }
        }

        public bool IsForcedVisible { get; set; }

        public bool NeedsWorldActorElements
        {
            get { return true; }
        }

        public bool IsTabTarget
        {
            get { return !this.IsDead; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int LastTargetedPhaseNumber { get; set; }

        public Dictionary<string, int> LastTargetedPhaseNumberByAttackerGUID { get; set; } = new Dictionary<string, int>();

        public abstract float Radius { get; }

        public Vector3[] LOSSourcePositions
        {
            get { return this.losSourcePositions; }
        }

        public Vector3[] LOSTargetPositions
        {
            get { return this.losTargetPositions; }
        }

        /// <summary>The source points moved to a position and facing.</summary>
        public Vector3[] GetLOSSourcePositions(Vector3 position, Quaternion rotation)
        {
            return AbstractActor.TransformPoints(this.originalLOSSourcePositions, position, rotation);
        }

        public Vector3[] GetLOSTargetPositions(Vector3 position, Quaternion rotation)
        {
            return AbstractActor.TransformPoints(this.originalLOSTargetPositions, position, rotation);
        }

        private static Vector3[] TransformPoints(Vector3[] local, Vector3 position, Quaternion rotation)
        {
            Vector3[] points = new Vector3[local.Length];
            for (int i = 0; i < local.Length; i++)
            {
                points[i] = position + rotation * local[i];
            }
            return points;
        }

        /// <summary>Moves the line-of-sight points to the current position and facing.</summary>
        protected void UpdateLOSPositions()
        {
            this.losSourcePositions = this.GetLOSSourcePositions(this.currentPosition, this.currentRotation);
            this.losTargetPositions = this.GetLOSTargetPositions(this.currentPosition, this.currentRotation);
        }

        /// <summary>
        /// The unit now stands at position with heading: its line-of-sight points and its
        /// representation follow, and with updateDesignMask the design mask under it is looked up afresh.
        /// </summary>
        public virtual void OnPositionUpdate(Vector3 position, Quaternion heading, int stackItemUID, bool updateDesignMask, List<DesignMaskDef> remainingMasks, bool skipLogging = false)
        {
            this.PreviousPosition = this.currentPosition;
            this.PreviousRotation = this.currentRotation;
            this.currentPosition = position;
            this.currentRotation = heading;
            this.UpdateLOSPositions();
            if (this.GameRep != null)
            {
                this.GameRep.transform.position = position;
                this.GameRep.transform.rotation = heading;
            }
            if (updateDesignMask && this.Combat != null && this.Combat.MapMetaData != null && this.Combat.MapMetaData.Loaded)
            {
                this.occupiedDesignMask = this.Combat.MapMetaData.GetPriorityDesignMaskAtPos(position);
            }
        }

        /// <summary>The design mask (terrain effect) of the cell the unit stands in.</summary>
        public DesignMaskDef occupiedDesignMask { get; protected set; }

        /// <summary>Moves the unit at once (spawning, debug and orders without a path).</summary>
        public void TeleportActor(Vector3 position)
        {
            this.OnPositionUpdate(position, this.currentRotation, -1, true, null);
        }

        /// <summary>
        /// Whether targetPosition lies inside the firing arc (FiringArcDegrees wide, centred on the
        /// facing) of a unit at attackPosition facing attackRotation.
        /// </summary>
        public virtual bool IsTargetPositionInFiringArc(ICombatant targetUnit, Vector3 attackPosition, Quaternion attackRotation, Vector3 targetPosition)
        {
            Vector3 forward = attackRotation * Vector3.forward;
            Vector3 toTarget = targetPosition - attackPosition;
            forward.y = 0f;
            toTarget.y = 0f;
            if (toTarget.sqrMagnitude < 0.0001f)
            {
                return true;
            }
            return Vector3.Angle(forward, toTarget) <= this.Combat.Constants.ToHit.FiringArcDegrees * 0.5f;
        }

        // Movement

        public abstract float MaxWalkDistance { get; }

        public abstract float MaxSprintDistance { get; }

        public virtual float MaxBackwardDistance
        {
            get { return this.MaxWalkDistance; }
        }

        public virtual float MaxMeleeEngageRangeDistance
        {
            get { return this.MaxSprintDistance; }
        }

        public virtual bool CanSprint
        {
            get { return true; }
        }

        public abstract PathingCapabilitiesDef PathingCaps { get; }

        public abstract MovementCapabilitiesDef MovementCaps { get; }

        public virtual HardpointDataDef HardpointData
        {
            get { return null; }
        }

        public virtual bool CanMove
        {
            get { return !this.IsDead && !this.IsShutDown && !this.IsProne && this.MaxWalkDistance > 0f; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public float DistMovedThisRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasMovedThisRound { get; protected set; }

        public bool HasSprintedThisRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool JumpedLastRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool SprintedLastRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool StoodUpThisRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool BracedLastRound { get; protected set; }

        public bool AutoBrace { get; set; }

        public Pathing Pathing { get; protected set; }

        /// <summary>The pathing of jumps (MoveType.Jumping); null for units that cannot jump.</summary>
        public Pathing JumpPathing { get; protected set; }

        protected void ResetPathing(bool forceReset)
        {
            if (this.Pathing != null)
            {
                this.Pathing.ResetPathGrids();
            }
            if (this.JumpPathing != null)
            {
                this.JumpPathing.ResetPathGrids();
            }
        }

        public virtual void OnMoveComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks)
        {
            this.OnMoveOrSprintComplete(waypoints, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        public virtual void OnSprintComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks)
        {
            this.HasSprintedThisRound = true;
            this.SprintedLastRound = true;
            this.OnMoveOrSprintComplete(waypoints, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        /// <summary>
        /// A walk or sprint along waypoints ended: the distance counts for evasion, the unit
        /// stands at the final position and ActorMoveEndMessage is published.
        /// </summary>
        protected virtual void OnMoveOrSprintComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks)
        {
            float distMoved = waypoints != null ? WayPoint.GetDistFromWaypointList(this.currentPosition, waypoints) : Vector3.Distance(this.currentPosition, finalPosition);
            this.JumpedLastRound = false;
            this.FinishMove(distMoved, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        /// <summary>A jump ended at finalPosition (it counts the straight distance).</summary>
        public virtual void OnJumpComplete(Vector3 finalPosition, Quaternion finalHeading, int stackItemUID)
        {
            this.JumpedLastRound = true;
            this.FinishMove(Vector3.Distance(this.currentPosition, finalPosition), finalPosition, finalHeading, stackItemUID, null);
        }

        private void FinishMove(float distMoved, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks)
        {
            this.DistMovedThisRound = distMoved;
            this.HasMovedThisRound = true;
            this.MovingToPosition = null;
            this.OnPositionUpdate(finalPosition, finalHeading, stackItemUID, true, remainingMasks);
            this.OnMovePhaseComplete(remainingMasks);
            if (this.VisibilityCache != null)
            {
                this.VisibilityCache.UpdateCacheReciprocal(this.Combat.GetAllCombatants().FindAll(c => c.team != null));
            }
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ActorMoveEndMessage(this.GUID));
            }
        }

        /// <summary>After a move: evasion is worked out from the distance moved.</summary>
        protected virtual void OnMovePhaseComplete(List<DesignMaskDef> remainingMasksToApply)
        {
            this.RecalcEvasivePips();
        }

        // Sensors and visibility

        public abstract float SensorSignatureFromDef { get; }

        public float SpotterDistanceMultiplier
        {
            get { return this.statCollection.GetValue<float>("SpotterDistanceMultiplier"); }
        }

        public float SpotterDistanceAbsolute
        {
            get { return this.statCollection.GetValue<float>("SpotterDistanceAbsolute"); }
        }

        public float SpottingVisibilityMultiplier
        {
            get { return this.statCollection.GetValue<float>("SpottingVisibilityMultiplier"); }
        }

        public float SpottingVisibilityAbsolute
        {
            get { return this.statCollection.GetValue<float>("SpottingVisibilityAbsolute"); }
        }

        public float SensorDistanceMultiplier
        {
            get { return this.statCollection.GetValue<float>("SensorDistanceMultiplier"); }
        }

        public float SensorDistanceAbsolute
        {
            get { return this.statCollection.GetValue<float>("SensorDistanceAbsolute"); }
        }

        public float SensorSignatureModifier
        {
            get { return this.statCollection.GetValue<float>("SensorSignatureModifier"); }
        }

        public float AccuracyModifier
        {
            get { return this.statCollection.GetValue<float>("AccuracyModifier"); }
        }

        public bool IsSensorLocked
        {
            get { return this.statCollection.GetValue<int>("SensorLockCount") > 0; }
        }

        public VisibilityLevel VisibilityToTargetUnit(ICombatant target)
        {
            // The cached level (LineOfSight reads it for sensor hysteresis while working it out).
            return this.VisibilityCache != null ? this.VisibilityCache.VisibilityToTarget(target).VisibilityLevel : VisibilityLevel.None;
        }

        public bool HasLOSToTargetUnit(ICombatant target)
        {
            return this.VisibilityToTargetUnit(target) == VisibilityLevel.LOSFull;
        }

        public bool HasDetectionToTargetUnit(ICombatant target)
        {
            return this.VisibilityToTargetUnit(target) > VisibilityLevel.None;
        }

        public bool HasLOFToTargetUnit(ICombatant target, float maxRange, bool indirectFireCapable)
        {
            return this.Combat.LOFCache.UnitHasLOFToTarget(this, target, maxRange, this.currentPosition, this.currentRotation, indirectFireCapable);
        }

        /// <summary>With the weapon's range and indirect-fire flag, both units where they stand.</summary>
        public bool HasLOFToTargetUnit(ICombatant target, Weapon weapon)
        {
            return this.Combat.LOFCache.UnitHasLOFToTarget(this, target, weapon);
        }

        /// <summary>From a hypothetical position and facing of this unit, the target where it stands.</summary>
        public bool HasLOFToTargetUnit(ICombatant target, float maxRange, Vector3 position, Quaternion rotation, bool indirectFireCapable)
        {
            return this.Combat.LOFCache.UnitHasLOFToTarget(this, target, maxRange, position, rotation, indirectFireCapable);
        }

        /// <summary>Re-evaluates this unit's cached view of one target (after that target moved).</summary>
        public void RebuildVisibilityCache(ICombatant target)
        {
            if (this.VisibilityCache != null)
            {
                this.VisibilityCache.CalcVisValueToTarget(target);
            }
        }

        public void RebuildVisibilityCache(List<ICombatant> allCombatants)
        {
            if (this.VisibilityCache != null)
            {
                this.VisibilityCache.RebuildCache(allCombatants);
            }
        }

        /// <summary>Living enemies this unit can see outright.</summary>
        public List<AbstractActor> GetVisibleEnemyUnits()
        {
            List<AbstractActor> visible = new List<AbstractActor>();
            for (int i = 0; i < this.Combat.AllActors.Count; i++)
            {
                AbstractActor other = this.Combat.AllActors[i];
                if (other != this && !other.IsDead && this.IsEnemy(other) && this.HasLOSToTargetUnit(other))
                {
                    visible.Add(other);
                }
            }
            return visible;
        }

        /// <summary>Living enemies this unit sees or senses.</summary>
        public List<AbstractActor> GetDetectedEnemyUnits()
        {
            List<AbstractActor> detected = new List<AbstractActor>();
            for (int i = 0; i < this.Combat.AllActors.Count; i++)
            {
                AbstractActor other = this.Combat.AllActors[i];
                if (other != this && !other.IsDead && this.IsEnemy(other) && this.HasDetectionToTargetUnit(other))
                {
                    detected.Add(other);
                }
            }
            return detected;
        }

        /// <summary>Sensor shadowing applied to this unit's visibility level (negative hides it).</summary>
        public int CurrentShadowingResult { get; set; }

        /// <summary>Units whose visibility the AI tracks phase by phase rather than on contact.</summary>
        public bool IsPhaseTracked { get; set; }

        public bool CanSeeTargetAtPositionNonCached(Vector3 worldPos, Quaternion rotation, AbstractActor target)
        {
            return this.Combat.LOS.GetVisibilityToTargetWithPositionsAndRotations(this, worldPos, target) == VisibilityLevel.LOSFull;
        }

        public bool CanDetectPositionNonCached(Vector3 worldPos, AbstractActor target)
        {
            return this.Combat.LOS.GetVisibilityToTargetWithPositionsAndRotations(this, worldPos, target) > VisibilityLevel.None;
        }

        /// <summary>Living enemies visible to everyone whatever the sensors say (forced visible).</summary>
        public List<string> GetMagicallyVisibleUnitGUIDs()
        {
            List<string> guids = new List<string>();
            for (int i = 0; i < this.Combat.AllActors.Count; i++)
            {
                AbstractActor other = this.Combat.AllActors[i];
                if (other != this && !other.IsDead && other.IsForcedVisible && this.IsEnemy(other))
                {
                    guids.Add(other.GUID);
                }
            }
            return guids;
        }

        public void OnPlayerVisibilityChanged(VisibilityLevel newLevel)
        {
            if (this._gameRep != null)
            {
                this._gameRep.OnPlayerVisibilityChanged(newLevel);
            }
        }

        /// <summary>
        /// Whether a shot from attackPosition can reach the target at targetPosition: within
        /// range, and either indirect fire or a target inside the firing arc with a line of fire
        /// that is not blocked.
        /// </summary>
        public bool HasLOFToTargetUnitAtTargetPosition(ICombatant targetUnit, float maxRange, Vector3 attackPosition, Quaternion attackRotation, Vector3 targetPosition, Quaternion targetRotation, bool isIndirectFireCapable)
        {
            if (Vector3.Distance(attackPosition, targetPosition) > maxRange)
            {
                return false;
            }
            if (isIndirectFireCapable)
            {
                return true;
            }
            if (!this.IsTargetPositionInFiringArc(targetUnit, attackPosition, attackRotation, targetPosition))
            {
                return false;
            }
            Vector3 collision;
            return this.Combat.LOS.GetLineOfFireUncached(this, attackPosition, targetUnit, targetPosition, targetRotation, out collision) != LineOfFireLevel.LOFBlocked;
        }

        /// <summary>The lance is alerted (its behavior variables say so).</summary>
        public void AlertLance()
        {
            if (this.lance != null && this.lance.BehaviorVariables != null)
            {
                this.lance.BehaviorVariables.SetVariable(BehaviorVariableName.Bool_Alerted, new BehaviorVariableValue(true));
            }
        }

        // Turn order

        [SerializableMember(SerializationTarget.SaveGame)]
        public int Initiative { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasActivatedThisRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasFiredThisRound { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasBegunActivation { get; protected set; }

        /// <summary>Deferred units act again in the next lower phase of the round.</summary>
        public bool IsDeferred { get; protected set; }

        private int phaseThisRound;

        /// <summary>The phase the unit acts in this round: its initiative, one lower if deferred.</summary>
        public int PhaseThisRound
        {
            get { return this.phaseThisRound; }
        }

        public virtual bool IsAvailableThisPhase
        {
            get
            {
                return !this.IsDead && !this.HasActivatedThisRound && this.Combat != null
                    && this.phaseThisRound == this.Combat.TurnDirector.CurrentPhase;
            }
        }

        public bool CanDeferUnit
        {
            get { return !this.HasBegunActivation && this.phaseThisRound > this.Combat.TurnDirector.LastPhase; }
        }

        public virtual void OnNewRound(int round)
        {
            this.HasActivatedThisRound = false;
            this.HasBegunActivation = false;
            this.HasMovedThisRound = false;
            this.HasSprintedThisRound = false;
            this.HasFiredThisRound = false;
            this.StoodUpThisRound = false;
            this.IsDeferred = false;
            this.DistMovedThisRound = 0f;
            this.ArmorDamageTakenThisRound = 0f;
            this.StructureDamageTakenThisRound = 0f;
            this.phaseThisRound = this.Initiative;
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                this.Weapons[i].OnNewRound();
            }
        }

        public virtual void OnPhaseBegin(int phase)
        {
        }

        public void BeginActivation()
        {
            this.HasBegunActivation = true;
        }

        public void SetFiredThisRound()
        {
            this.HasFiredThisRound = true;
        }

        /// <summary>
        /// The unit has finished acting this round: the returned sequence ends its activation
        /// (OnActivationEnd) when the stack reaches it, after the sequences already queued.
        /// </summary>
        public IStackSequence DoneWithActor()
        {
            return new AutoCompleteSequence(this.Combat, this.OnActivationEnd);
        }

        /// <summary>The end of the unit's activation for this round.</summary>
        public virtual void OnActivationEnd()
        {
            this.HasActivatedThisRound = true;
            this.HasBegunActivation = false;
            this.BracedLastRound = !this.HasMovedThisRound && !this.HasFiredThisRound;
            if (this.team != null)
            {
                this.team.OnUnitActivationComplete(this, false);
            }
        }

        /// <summary>The unit waits: it acts in the next lower phase instead.</summary>
        public virtual void DeferUnit()
        {
            if (!this.CanDeferUnit)
            {
                return;
            }
            this.IsDeferred = true;
            this.phaseThisRound--;
            if (this.team != null)
            {
                this.team.OnUnitActivationComplete(this, true);
            }
        }

        // Evasion and guard

        [SerializableMember(SerializationTarget.SaveGame)]
        public int EvasivePipsCurrent { get; set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int EvasivePipsTotal { get; protected set; }

        public virtual bool IsEvasive
        {
            get { return this.EvasivePipsCurrent > 0; }
        }

        /// <summary>Pips earned by a move: the moving-target table for the distance, +1 for a jump, capped.</summary>
        public virtual int GetEvasivePipsResult(float distMoved, bool isJump)
        {
            int speedIndex = this.Combat.ToHit.GetTargetSpeedIndex(distMoved);
            int[] table = this.Combat.Constants.ToHit.EvasivePipsMovingTarget;
            int pips = (speedIndex > -1 && table != null && speedIndex < table.Length) ? table[speedIndex] : 0;
            if (isJump)
            {
                pips++;
            }
            return Mathf.Min(pips, this.statCollection.GetValue<int>("MaxEvasivePips"));
        }

        protected virtual void RecalcEvasivePips()
        {
            int pips = this.GetEvasivePipsResult(this.DistMovedThisRound, this.JumpedLastRound);
            this.EvasivePipsCurrent = pips;
            this.EvasivePipsTotal = pips;
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new EvasiveChangedMessage(this.GUID, this.EvasivePipsCurrent));
            }
        }

        public void ConsumeEvasivePip(int count)
        {
            this.EvasivePipsCurrent = Mathf.Max(0, this.EvasivePipsCurrent - count);
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new EvasiveChangedMessage(this.GUID, this.EvasivePipsCurrent));
            }
        }

        /// <summary>Removes one evasive pip; the change is announced unless told otherwise.</summary>
        public void ConsumeEvasivePip(bool publishMessage)
        {
            this.EvasivePipsCurrent = Mathf.Max(0, this.EvasivePipsCurrent - 1);
            if (publishMessage && this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new EvasiveChangedMessage(this.GUID, this.EvasivePipsCurrent));
            }
        }

        /// <summary>Chance to dodge an attack: EvasiveDodgeChance per current pip, at most 1.</summary>
        public float DodgeChance(AbstractActor attacker, Weapon weapon)
        {
            if (!this.IsEvasive)
            {
                return 0f;
            }
            return Mathf.Clamp01(this.EvasivePipsCurrent * this.Combat.Constants.ResolutionConstants.EvasiveDodgeChance);
        }

        /// <summary>Braced (or entrenched) units are guarded: 1 level, or more when the constants allow.</summary>
        public virtual int GuardLevel
        {
            get
            {
                int level = this.BracedLastRound ? 1 : 0;
                if (this.statCollection.GetValue<bool>("IsEntrenched"))
                {
                    level++;
                }
                return this.Combat.Constants.ToHit.UseMultipleGuardLevels ? level : Mathf.Min(1, level);
            }
        }

        /// <summary>
        /// Damage after this unit's reductions: the all-damage and per-category multipliers, and
        /// the obstructed-fire resistance.
        /// </summary>
        public float GetAdjustedDamage(float incomingDamage, WeaponCategory category, DesignMaskDef designMask, LineOfFireLevel lofLevel)
        {
            float damage = incomingDamage * this.GetStatOrOne("DamageReductionMultiplierAll");
            switch (category)
            {
                case WeaponCategory.Ballistic:
                    damage *= this.GetStatOrOne("DamageReductionMultiplierBallistic");
                    break;
                case WeaponCategory.Energy:
                    damage *= this.GetStatOrOne("DamageReductionMultiplierEnergy");
                    break;
                case WeaponCategory.Missile:
                    damage *= this.GetStatOrOne("DamageReductionMultiplierMissile");
                    break;
                case WeaponCategory.Melee:
                    damage *= this.GetStatOrOne("DamageReductionMultiplierMelee");
                    break;
            }
            if (lofLevel == LineOfFireLevel.LOFObstructed)
            {
                damage *= 1f - this.Combat.Constants.ToHit.DamageResistanceObstructed;
            }
            return damage;
        }

        private float GetStatOrOne(string statName)
        {
            return this.statCollection.ContainsStatistic(statName) ? this.statCollection.GetValue<float>(statName) : 1f;
        }

        // Condition

        public bool IsShutDown { get; protected set; }

        public bool IsProne { get; protected set; }

        /// <summary>A prone unit gets up (which counts against its move this round).</summary>
        public virtual void StandFromProne()
        {
            if (!this.IsProne)
            {
                return;
            }
            this.IsProne = false;
            this.StoodUpThisRound = true;
        }

        public virtual bool IsUnsteady
        {
            get { return false; }
        }

        public bool IsFuryInspired { get; set; }

        /// <summary>Set when the unit left the map without dying (despawned or escaped).</summary>
        public bool WasDespawned { get; set; }

        private bool PilotHasAbility(string abilityName)
        {
            Pilot pilot = this.GetPilot();
            if (pilot == null)
            {
                return false;
            }
            for (int i = 0; i < pilot.Abilities.Count; i++)
            {
                string id = pilot.Abilities[i].Def.Id;
                if (id != null && id.IndexOf(abilityName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        public bool HasBulwarkAbility
        {
            get { return this.PilotHasAbility("Bulwark"); }
        }

        public bool HasPrecisionStrikeAbility
        {
            get { return this.PilotHasAbility("PrecisionStrike"); }
        }

        /// <summary>An offensive push spends the team's inspiration on this unit.</summary>
        public bool CanUseOffensivePush()
        {
            return this.team != null && this.team.CanInspire && this.CanBeInspired;
        }

        public virtual int WorkingJumpjets
        {
            get { return 0; }
        }

        public virtual bool IsVulnerableToCalledShots()
        {
            return false;
        }

        public virtual bool CanEngageTarget(ICombatant target)
        {
            return false;
        }

        public virtual bool CanDFATargetFromPosition(ICombatant target, Vector3 position)
        {
            return false;
        }

        public virtual bool CanBeInspired
        {
            get { return !this.IsDead && !this.IsFuryInspired; }
        }

        public abstract bool IsDead { get; }

        public virtual bool IsOperational
        {
            get { return !this.IsDead && !this.IsFlaggedForDeath; }
        }

        public bool IsFlaggedForDeath { get; protected set; }

        public bool HasHandledDeath { get; protected set; }

        public DeathMethod DeathMethod { get; protected set; }

        /// <summary>
        /// Marks the unit to die (the first reason counts); HandleDeath then carries it out once.
        /// </summary>
        public void FlagForDeath(string reason, DeathMethod deathMethod, int location, int stackItemID, string attackerID, bool isSilent)
        {
            if (this.IsFlaggedForDeath)
            {
                return;
            }
            this.IsFlaggedForDeath = true;
            this.DeathMethod = deathMethod;
            this._deathLocation = location;
            this.flaggedDeathStackItemID = stackItemID;
            this.flaggedDeathAttackerGUID = attackerID;
            if (attackLogger.IsLogEnabled)
            {
                attackLogger.Log(string.Format("{0} flagged for death: {1}", this.LogDisplayName, reason));
            }
        }

        /// <summary>
        /// A flagged unit dies: the death is handled once, the unit stops acting and
        /// ActorDestroyedMessage is published.
        /// </summary>
        public virtual void HandleDeath(string attackerGUID)
        {
            if (!this.IsFlaggedForDeath || this.HasHandledDeath)
            {
                return;
            }
            this.HasHandledDeath = true;
            this.HasActivatedThisRound = true;
            this.EvasivePipsCurrent = 0;
            string killer = string.IsNullOrEmpty(this.flaggedDeathAttackerGUID) ? attackerGUID : this.flaggedDeathAttackerGUID;
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ActorDestroyedMessage(killer, this.GUID));
            }
        }

        public virtual void DEBUG_KillActor()
        {
            this.FlagForDeath("Debug", DeathMethod.Unknown, 0, -1, "-1", false);
            this.HandleDeath("-1");
        }

        public virtual void HandleKnockdown(int previousStackID, string sourceID, Vector2 attackDirection, SequenceFinished fallSequenceCompletedCallback)
        {
            if (fallSequenceCompletedCallback != null)
            {
                fallSequenceCompletedCallback();
            }
        }

        // Armor and structure

        [SerializableMember(SerializationTarget.SaveGame)]
        public float StartingArmor { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public float StartingStructure { get; protected set; }

        public abstract float ArmorForLocation(int loc);

        public abstract float MaxArmorForLocation(int loc);

        public abstract float StructureForLocation(int loc);

        public abstract float MaxStructureForLocation(int loc);

        public abstract float CurrentArmor { get; }

        public abstract float SummaryArmorMax { get; }

        public abstract float SummaryArmorCurrent { get; }

        public abstract float SummaryStructureMax { get; }

        public abstract float SummaryStructureCurrent { get; }

        public abstract bool IsAnyStructureExposed { get; }

        public abstract float HealthAsRatio { get; }

        /// <summary>Armor an attack from the front is expected to meet.</summary>
        public float EvaluateExpectedArmor()
        {
            return this.EvaluateExpectedArmorFromAttackDirection(AttackDirection.FromFront);
        }

        protected abstract float EvaluateExpectedArmorFromAttackDirection(AttackDirection attackDirection);

        public float averageArmor
        {
            get
            {
                float total = 0f;
                int count = 0;
                foreach (AttackDirection direction in new AttackDirection[] { AttackDirection.FromFront, AttackDirection.FromLeft, AttackDirection.FromRight, AttackDirection.FromBack })
                {
                    total += this.EvaluateExpectedArmorFromAttackDirection(direction);
                    count++;
                }
                return total / count;
            }
        }

        /// <summary>Melee damage taken, scaled by the damage-reduction stat.</summary>
        public virtual float GetAdjustedDamageForMelee(float incomingDamage, WeaponCategory category)
        {
            return incomingDamage * this.GetStatOrOne("DamageReductionMultiplierMelee");
        }

        // Hit locations

        public int GetHitLocation(AbstractActor attacker, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier)
        {
            return this.GetHitLocation(attacker, attacker.CurrentPosition, hitLocationRoll, calledShotLocation, bonusMultiplier);
        }

        public abstract int GetHitLocation(AbstractActor attacker, Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier);

        public abstract List<int> GetPossibleHitLocations(AbstractActor attacker);

        public abstract int GetAdjacentHitLocation(Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier = 1f, float adjacentMultiplier = 1f);

        public virtual Vector3 GetImpactPosition(AbstractActor attacker, Vector3 attackPosition, Weapon weapon, ref int hitLocation)
        {
            return this.Combat.LOS.GetImpactPosition(attacker, this, attackPosition, weapon, ref hitLocation);
        }

        public float ArmorDamageTakenThisRound { get; protected set; }

        public float StructureDamageTakenThisRound { get; protected set; }

        /// <summary>The GUID of the last attacker whose damage reached this unit.</summary>
        public string LastDamagedByGUID { get; protected set; }

        /// <summary>Armor at a location took damage (the stat is already lowered).</summary>
        protected virtual void OnArmorDamaged(int location, WeaponHitInfo hitInfo, float damage)
        {
            this.ArmorDamageTakenThisRound += damage;
            this.LastDamagedByGUID = hitInfo.attackerId;
        }

        /// <summary>Structure took damage (the stat is already lowered).</summary>
        protected virtual void OnStructureDamaged(WeaponHitInfo hitInfo, float damage)
        {
            this.StructureDamageTakenThisRound += damage;
            this.LastDamagedByGUID = hitInfo.attackerId;
        }

        /// <summary>One shot of an attack lands on a location of this unit.</summary>
        public abstract void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex);

        /// <summary>All shots of one weapon have landed (hook for rules applied per weapon; none by default).</summary>
        public virtual void ResolveWeaponDamage(WeaponHitInfo hitInfo)
        {
        }

        /// <summary>A melee or DFA hit has landed (hook for rules applied per attack kind; none by default).</summary>
        public virtual void ResolveWeaponDamage(WeaponHitInfo hitInfo, Weapon weapon, MeleeAttackType meleeAttackType)
        {
        }

        // Effects

        /// <summary>Puts an effect on this unit through the combat's EffectManager; true when one was made.</summary>
        public bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, AbstractActor creator, bool skipLogging = false)
        {
            return this.Combat.EffectManager.CreateEffect(effect, sourceID, stackItemUID, creator, this, default(WeaponHitInfo), 0, skipLogging).Count > 0;
        }

        /// <summary>Puts an effect made by a team on this unit; true when one was made.</summary>
        public bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, Team creator, bool skipLogging = false)
        {
            return this.Combat.EffectManager.CreateEffect(effect, sourceID, stackItemUID, creator, this, default(WeaponHitInfo), 0, skipLogging).Count > 0;
        }

        /// <summary>
        /// Gives this unit the mask's sticky effect (made by the unit itself, under the effect's
        /// id), unless it has that effect already: passing the same terrain twice does not stack.
        /// </summary>
        public void ApplyDesignMaskStickyEffect(DesignMaskDef mask, int stackItemUID)
        {
            if (mask == null || mask.stickyEffect == null || mask.stickyEffect.effectType == EffectType.NotSet)
            {
                return;
            }
            string effectID = mask.stickyEffect.Description != null && !string.IsNullOrEmpty(mask.stickyEffect.Description.Id)
                ? mask.stickyEffect.Description.Id
                : (mask.Description != null ? mask.Description.Id : "DesignMask") + "_sticky";
            if (this.Combat.EffectManager.GetAllEffectsTargetingWithUniqueID(this, effectID).Count > 0)
            {
                return;
            }
            this.CreateEffect(mask.stickyEffect, null, effectID, stackItemUID, this, false);
        }

        public void CancelEffect(Effect effect, bool skipLogging = false)
        {
            this.Combat.EffectManager.CancelEffect(effect, skipLogging);
        }

        /// <summary>An effect on this unit ended: the unit's derived values are brought up to date.</summary>
        public virtual void OnEffectEnd(Effect effect)
        {
            this.CalcAndSetAlphaStrikesRemaining();
        }

        /// <summary>
        /// After an attack sequence on this unit: a unit flagged for death by it dies now.
        /// </summary>
        public virtual void ResolveAttackSequence(string sourceID, int sequenceID, int stackItemID, AttackDirection attackDirection)
        {
            this.HandleDeath(sourceID);
        }

        /// <summary>
        /// Whether the region with this GUID counts the unit among its occupants (it checks them
        /// whenever a unit ends a move).
        /// </summary>
        public virtual bool IsInRegion(string regionGuid)
        {
            RegionGameLogic region = regionGuid == null ? null : this.Combat.ItemRegistry.GetItemByGUID<RegionGameLogic>(regionGuid);
            return region != null && region.IsOccupiedBy(this.GUID);
        }

        // Heat (units without heat ignore it)

        public virtual void AddWeaponHeat(Weapon weapon, int heat)
        {
        }

        // Components

        /// <summary>Each weapon gets the ammunition boxes of its ammo category.</summary>
        protected void AssignAmmoToWeapons()
        {
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                this.Weapons[i].SetAmmoBoxes(this.ammoBoxes);
            }
        }

        public int AlphaStrikesRemaining { get; protected set; }

        /// <summary>How many full volleys the ammunition allows (the fewest of any ammo-using weapon).</summary>
        protected void CalcAndSetAlphaStrikesRemaining()
        {
            int remaining = int.MaxValue;
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                Weapon weapon = this.Weapons[i];
                if (weapon.AmmoCategory == AmmoCategory.NotSet || weapon.ShotsWhenFired <= 0)
                {
                    continue;
                }
                remaining = Mathf.Min(remaining, weapon.CurrentAmmo / weapon.ShotsWhenFired);
            }
            this.AlphaStrikesRemaining = remaining == int.MaxValue ? -1 : remaining;
        }

        public Weapon GetLongestRangeWeapon(bool enabledWeaponsOnly, bool includeMelee = false)
        {
            Weapon best = null;
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                Weapon weapon = this.Weapons[i];
                if (enabledWeaponsOnly && !weapon.IsEnabled)
                {
                    continue;
                }
                if (!includeMelee && weapon.Category == WeaponCategory.Melee)
                {
                    continue;
                }
                if (best == null || weapon.MaxRange > best.MaxRange)
                {
                    best = weapon;
                }
            }
            return best;
        }

        // Initialisation

        /// <summary>Identity, combat and the starting stats common to every unit.</summary>
        protected void InitAbstractActor(string uid, string spawnerId, CombatGameState combat)
        {
            this.uid = uid;
            this.guid = uid;
            this.spawnerGUID = spawnerId;
            this.Combat = combat;
            this.AuraCache = new AuraCache(this);
            if (this.LastTargetedPhaseNumberByAttackerGUID == null)
            {
                this.LastTargetedPhaseNumberByAttackerGUID = new Dictionary<string, int>();
            }
        }

        /// <summary>Places the unit and sets up its stats (the subclasses add components).</summary>
        public virtual void Init(Vector3 position, float facing, bool checkEncounterCells)
        {
            this.currentPosition = position;
            this.currentRotation = Quaternion.Euler(0f, facing, 0f);
            this.PreviousPosition = position;
            this.PreviousRotation = this.currentRotation;
        }

        protected virtual void InitStats()
        {
            if (this.Combat.IsLoadingFromSave)
            {
                return;
            }
            this.statCollection.AddStatistic<int>("MaxEvasivePips", 6);
            this.statCollection.AddStatistic<int>("MaxTargets", 1);
            this.statCollection.AddStatistic<float>("AccuracyModifier", 0f);
            this.statCollection.AddStatistic<float>("WeaponHeatMultiplier", 1f);
            this.statCollection.AddStatistic<int>("SensorLockCount", 0);
            this.statCollection.AddStatistic<bool>("IsEntrenched", false);
            this.statCollection.AddStatistic<float>("DamageReductionMultiplierAll", 1f);
            this.statCollection.AddStatistic<float>("DamageReductionMultiplierMelee", 1f);
            this.statCollection.AddStatistic<float>("DamageReductionMultiplierBallistic", 1f);
            this.statCollection.AddStatistic<float>("DamageReductionMultiplierEnergy", 1f);
            this.statCollection.AddStatistic<float>("DamageReductionMultiplierMissile", 1f);
        }

        /// <summary>Stats that effects target (to-hit and damage modifiers received and dealt).</summary>
        protected virtual void InitEffectStats()
        {
            this.statCollection.AddStatistic<float>("ToHitThisActor", 0f);
            this.statCollection.AddStatistic<float>("ToHitThisActorDirectFire", 0f);
            this.statCollection.AddStatistic<float>("ToHitThisActorMelee", 0f);
            this.statCollection.AddStatistic<float>("ToHitIndirectModifier", 0f);
            this.statCollection.AddStatistic<bool>("GuaranteeNextBackHit", false);
            this.statCollection.AddStatistic<bool>("CanShootAfterSprinting", false);
            this.statCollection.AddStatistic<bool>("CanMoveAfterShooting", false);
        }

        /// <summary>How many targets one attack may be split between.</summary>
        public int MaxTargets
        {
            get { return Mathf.Max(1, this.statCollection.GetValue<int>("MaxTargets")); }
        }

        public bool CanMoveAfterShooting
        {
            get { return this.statCollection.GetValue<bool>("CanMoveAfterShooting"); }
        }

        /// <summary>Second setup step once every unit exists: the unit joins its team.</summary>
        public virtual void SecondaryInit()
        {
            this.AddToTeam(this.team);
        }

        public virtual void InitGameRep(Transform parentTransform)
        {
        }

        /// <summary>
        /// The start of a mech's or turret's InitGameRep (as Vehicle.InitGameRep starts): the
        /// chassis prefab's instance, its Animator on, whose representation becomes the unit's.
        /// </summary>
        protected T InstantiateGameRep<T>(string prefabId) where T : PilotableActorRepresentation
        {
            GameObject gameObject = this.Combat.DataManager.PooledInstantiate(prefabId, BattleTechResourceType.Prefab);
            gameObject.GetComponent<Animator>().enabled = true;
            this._gameRep = gameObject.GetComponent<T>();
            return (T)this._gameRep;
        }

        /// <summary>
        /// The rest of it, once the representation is initialised (as in Vehicle.InitGameRep):
        /// without a parent it stands at the unit; each weapon's representation comes from its
        /// hardpoint prefab (named once by MechHardpointRules from the lowercased mount location),
        /// on the representation's transform for that location, and joins weaponReps.
        /// </summary>
        protected void InitWeaponGameReps(Transform parentTransform, HardpointDataDef hardpointDataDef, string prefabBase)
        {
            if (parentTransform == null)
            {
                this.GameRep.transform.position = this.currentPosition;
                this.GameRep.transform.rotation = this.currentRotation;
            }
            List<string> usedPrefabNames = new List<string>();
            foreach (Weapon weapon in this.Weapons)
            {
                if (!weapon.baseComponentRef.hasPrefabName)
                {
                    string location = weapon.mechComponentRef != null ? weapon.mechComponentRef.MountedLocation.ToString() : ((BuildingLocation)weapon.Location).ToString();
                    weapon.baseComponentRef.prefabName = MechHardpointRules.GetComponentPrefabName(hardpointDataDef, weapon.baseComponentRef, prefabBase, location.ToLower(), ref usedPrefabNames);
                    weapon.baseComponentRef.hasPrefabName = true;
                }
                weapon.InitGameRep(weapon.baseComponentRef.prefabName, this.GameRep.GetVFXTransform(weapon.Location), this.LogDisplayName);
                this.GameRep.weaponReps.Add(weapon.weaponRep);
            }
            this.GameRep.RefreshEdgeCache();
            this.GameRep.FadeIn(1f);
        }

        /// <summary>
        /// A unit read from a save gets its component list back from the saved weapons and
        /// ammunition (and, for a mech, its other components), each joined to this unit.
        /// </summary>
        [PostDeserialization]
        protected virtual void RebuildComponentsFromSave()
        {
            this.allComponents.Clear();
            this.allComponents.AddRange(this.Weapons);
            this.allComponents.AddRange(this.ammoBoxes);
            for (int i = 0; i < this.allComponents.Count; i++)
            {
                this.allComponents[i].parent = this;
            }
        }

        /// <summary>
        /// Joins the loaded components to this unit and finds their defs again, and each weapon
        /// takes its ammunition boxes again; the unit acts in its initiative's phase of the round.
        /// </summary>
        public virtual void InitFromSave(DataManager dataManager)
        {
            this.phaseThisRound = this.Initiative;
            for (int i = 0; i < this.allComponents.Count; i++)
            {
                this.allComponents[i].InitFromSave(this, this.Combat);
            }
            this.AssignAmmoToWeapons();
        }

        /// <summary>
        /// Hands the unit's statistics to the save's reference container, then each component's.
        /// </summary>
        public virtual void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            references.AddItem<StatCollection>(this, "StatCollection", this.statCollection);
            for (int i = 0; i < this.allComponents.Count; i++)
            {
                this.allComponents[i].Dehydrate(references);
            }
        }

        /// <summary>Takes the statistics back (the unit's, then each component's) and joins the loaded combat.</summary>
        public virtual void Hydrate(BattleTech.Save.Test.SerializableReferenceContainer references, CombatGameState loadedState)
        {
            this.Combat = loadedState;
            this.AuraCache = new AuraCache(this);
            StatCollection stats = references.GetItem<StatCollection>(this, "StatCollection");
            if (stats != null)
            {
                this.statCollection = stats;
            }
            for (int i = 0; i < this.allComponents.Count; i++)
            {
                this.allComponents[i].Hydrate(references);
            }
        }

        /// <summary>Hands the pilot's own references to the container, then the pilot itself (null too).</summary>
        protected void DehydratePilot(BattleTech.Save.Test.SerializableReferenceContainer references, Pilot pilot)
        {
            if (pilot != null)
            {
                pilot.Dehydrate(references);
            }
            references.AddItem<Pilot>(this, "Pilot", pilot);
        }

        /// <summary>Takes back the pilot saved by DehydratePilot and hydrates it when there is one.</summary>
        protected Pilot HydratePilot(BattleTech.Save.Test.SerializableReferenceContainer references, CombatGameState loadedState)
        {
            Pilot pilot = references.GetItem<Pilot>(this, "Pilot");
            if (pilot != null)
            {
                pilot.Hydrate(loadedState, references);
            }
            return pilot;
        }

        public override string ToString()
        {
            return this.LogDisplayName;
        }
    }
}
