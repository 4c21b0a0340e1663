/*
 * Defines a per-sample record of a building hit and the Building combatant that the combat layer
 * targets. The hit record holds height, floor, steepness and the owning building's guid, and
 * writes and reads those in a fixed order. A Building is constructed from its def and map objects;
 * Init then places it and adds the Structure stat, while InitFromSave relinks its map objects
 * after a load. Weapon damage goes through DamageStructure, which lowers Structure, publishes
 * TakeDamageMessage and flags death at zero. ResolveAttackSequence later calls HandleDeath, which
 * publishes ActorDestroyedMessage once. Every hit-location query answers the single Structure
 * location, and every armor value is zero.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    [Serializable]
    public class BuildingRaycastHit : ISaveable
    {
        public BuildingRaycastHit()
        {
        }

        /// <summary>
        /// Setting false zeroes height and steepness but leaves buildingFloor, buildingGuid and
        /// hitIndex as they were; setting true changes nothing else.
        /// </summary>
        public bool WasHit { get { return _hit; } set { _hit = value; if (!_hit) { buildingHeight = 0.0f; buildingSteepness = 0.0f; } } }
        /// <summary>
        /// Reads the mask from the linked obstruction logic. That link is not saved, so after Load
        /// this reports None until obstructionGameLogic is set again.
        /// </summary>
        public TerrainMaskFlags BuildingTerrainMask
        {
            get
            {
                if (this.obstructionGameLogic == null)
                {
                    return TerrainMaskFlags.None;
                }

                return obstructionGameLogic.TerrainMask;
            }
        }

        /// <summary>
        /// Byte count for Save: three floats plus the stored size of buildingGuid. It has to be
        /// kept in step with whatever Save writes.
        /// </summary>
        public int Size()
        {
            int result = 0;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingHeight;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingFloor;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingSteepness;
            // Don't save the game logics or the initial cell

            result += ZENVORIA.Util.Serialization.StorageSpaceString(buildingGuid);
            return result;
        }


        public bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// Writes height, floor, steepness, then guid, and Load reads them in the same order, so
        /// the two must change together. _hit, hitIndex and enabled are not written, and Load
        /// leaves them untouched.
        /// </summary>
        public void Save(SerializationStream stream)
        {
            stream.PutFloat(buildingHeight);
            stream.PutFloat(buildingFloor);
            stream.PutFloat(buildingSteepness);
            //Don't serialize the obstruction guameLogic or the initial Fallback

            stream.PutString(buildingGuid);
        }

        public void Load(SerializationStream stream)
        {
            buildingHeight = stream.GetFloat();
            buildingFloor = stream.GetFloat();
            buildingSteepness = stream.GetFloat();

            buildingGuid = stream.GetString();
        }

        public void LoadComplete()
        {
        }

        private bool _hit;

        public float buildingHeight;
        public float buildingFloor;
        public float buildingSteepness;

        public string buildingGuid;
        public int hitIndex;

        [NonSerialized]
        [fastJSON.JsonIgnore]
        public ObstructionGameLogic obstructionGameLogic;

        public bool enabled = true;
    }

    public class RaycastHitCellInfo
    {
        public RaycastHitCellInfo()
        {
        }
    }

    /// <summary>
    /// A building on the map as a combatant: one location (BuildingLocation.Structure) with
    /// structure points from its def and no armor. It belongs to a team (the world team unless an
    /// encounter says otherwise), takes damage to its structure, and is destroyed at zero.
    /// </summary>
    [SerializableContract("Building")]
    public class Building : ICombatant
    {
        /// <summary>
        /// Saved with the game; it holds the Structure stat that Init adds and DamageStructure
        /// lowers.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private readonly StatCollection statCollection = new StatCollection();
        [SerializableMember(SerializationTarget.SaveGame)]
        private readonly TagSet encounterTags = new TagSet();
        [SerializableMember(SerializationTarget.SaveGame)]
        private string guid;
        [SerializableMember(SerializationTarget.SaveGame)]
        private Vector3 currentPosition;
        [SerializableMember(SerializationTarget.SaveGame)]
        private Quaternion currentRotation = Quaternion.identity;
        /// <summary>
        /// Not saved. It defaults to an empty array so LOSTargetPositions and TargetPosition never
        /// receive null, and the constructor below keeps that rule for a null argument.
        /// </summary>
        private Vector3[] losTargetPositions = new Vector3[0];
        /// <summary>
        /// When non-empty, DisplayName shows this instead of the def's name. It is not saved.
        /// </summary>
        private string overrideName;

        public Building()
        {
        }

        /// <summary>
        /// Does not add the Structure stat; Init still has to run to create the stat that the
        /// damage and health members read.
        /// </summary>
        public Building(BuildingDef buildingDef, CombatGameState combat, string guid, BuildingRepresentation buildingRep, Vector3[] losTargetPositions, bool isObjectiveTarget, string overrideName)
        {
            this.BuildingDef = buildingDef;
            this.Combat = combat;
            this.guid = guid;
            this.BuildingRep = buildingRep;
            this.losTargetPositions = losTargetPositions ?? new Vector3[0];
            this.IsObjectiveTarget = isObjectiveTarget;
            this.overrideName = overrideName;
        }

        public BuildingDef BuildingDef { get; private set; }

        public CombatGameState Combat { get; private set; }

        public BuildingRepresentation BuildingRep { get; private set; }

        public DestructibleObjectGroup DestructibleObjectGroup { get; set; }

        /// <summary>
        /// In this class it is only set by InitFromSave.
        /// </summary>
        public ObstructionGameLogic ObstructionGameLogic { get; private set; }

        /// <summary>
        /// Saved with the game; it drives IsTabTarget and NeedsWorldActorElements.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool IsObjectiveTarget { get; private set; }

        public GameRepresentation GameRep
        {
            get { return this.BuildingRep; }
        }

        public PilotableActorDef PilotableActorDef
        {
            get { return null; }
        }

        public string GUID
        {
            get { return this.guid; }
        }

        public string uid
        {
            get { return this.guid; }
        }

        /// <summary>
        /// GUID, uid and LogDisplayName all read this same field, so all of them change together.
        /// </summary>
        public void SetGuid(string newGuid)
        {
            this.guid = newGuid;
        }

        public TaggedObjectType Type
        {
            get { return TaggedObjectType.Building; }
        }

        public TagSet EncounterTags
        {
            get { return this.encounterTags; }
        }

        public DescriptionDef Description
        {
            get { return this.BuildingDef != null ? this.BuildingDef.Description : null; }
        }

        public string DisplayName
        {
            get
            {
                // Fallback order: the override name, then the def's description name, then the
                // literal "Building".
                if (!string.IsNullOrEmpty(this.overrideName))
                {
                    return this.overrideName;
                }
                return this.Description != null ? this.Description.Name : "Building";
            }
        }

        public string LogDisplayName
        {
            get { return string.Format("{0} ({1})", this.DisplayName, this.guid); }
        }

        public UnitType UnitType
        {
            get { return UnitType.Building; }
        }

        public bool IsPilotable
        {
            get { return false; }
        }

        public Pilot GetPilot()
        {
            return null;
        }

        public bool IsTabTarget
        {
            // Only living objective buildings can be cycled to as targets.
            get { return this.IsObjectiveTarget && !this.IsDead; }
        }

        public bool NeedsWorldActorElements
        {
            get { return this.IsObjectiveTarget; }
        }

        public bool IsForcedVisible { get; set; }

        public Vector3 CurrentPosition
        {
            get { return this.currentPosition; }
            set { this.currentPosition = value; }
        }

        public Vector3 TargetPosition
        {
            get { return AbstractActor.CenterOfPoints(this.losTargetPositions, this.currentPosition); }
        }

        public Quaternion CurrentRotation
        {
            get { return this.currentRotation; }
            set { this.currentRotation = value; }
        }

        public Vector3[] LOSTargetPositions
        {
            get { return this.losTargetPositions; }
        }

        /// <summary>A building does not move, so its target points are where they are.</summary>
        public Vector3[] GetLOSTargetPositions(Vector3 position, Quaternion rotation)
        {
            return this.losTargetPositions;
        }

        public Team team { get; private set; }

        public void AddToTeam(Team team)
        {
            this.team = team;
        }

        public void RemoveFromTeam()
        {
            this.team = null;
        }

        public int LastTargetedPhaseNumber { get; set; }

        /// <summary>
        /// Starts empty on every instance, including one made by the parameterless constructor.
        /// </summary>
        public Dictionary<string, int> LastTargetedPhaseNumberByAttackerGUID { get; set; } = new Dictionary<string, int>();

        public StatCollection StatCollection
        {
            get { return this.statCollection; }
        }

        public bool IsInRegion(string regionGuid)
        {
            return false;
        }

        /// <summary>Places the building and gives it its structure points.</summary>
        public void Init(Vector3 position, float facing)
        {
            this.currentPosition = position;
            this.currentRotation = Quaternion.Euler(0f, facing, 0f);
            // With no def the structure is 0, so IsDead is true right after Init because the stat
            // exists and is not above zero. Example: a def with 500 points gives Structure 500 and
            // StartingStructure 500.
            float structure = this.BuildingDef != null ? this.BuildingDef.StructurePoints : 0f;
            this.statCollection.AddStatistic<float>("Structure", structure);
            // StartingStructure is the maximum that HealthAsRatio and the summary and per-location
            // maximums read. It carries no save attribute.
            this.StartingStructure = structure;
        }

        /// <summary>A building restored from a save is linked again to its map objects.</summary>
        public void InitFromSave(ObstructionGameLogic obstructionGameLogic, DestructibleObjectGroup destructibleObjectGroup, BuildingRepresentation buildingRep)
        {
            // Does not touch stats, position or rotation; those come back through the fields
            // marked for the save game.
            this.ObstructionGameLogic = obstructionGameLogic;
            this.DestructibleObjectGroup = destructibleObjectGroup;
            this.BuildingRep = buildingRep;
        }

        public float StartingArmor
        {
            get { return 0f; }
        }

        public float CurrentArmor
        {
            get { return 0f; }
        }

        public float SummaryArmorMax
        {
            get { return 0f; }
        }

        public float SummaryArmorCurrent
        {
            get { return 0f; }
        }

        public float StartingStructure { get; private set; }

        public float CurrentStructure
        {
            get { return this.statCollection.GetValue<float>("Structure"); }
        }

        public float SummaryStructureMax
        {
            get { return this.StartingStructure; }
        }

        public float SummaryStructureCurrent
        {
            // Reports 0 once death has been handled, even if the Structure stat was never driven
            // to zero.
            get { return this.IsDead ? 0f : this.CurrentStructure; }
        }

        public bool IsAnyStructureExposed
        {
            get { return true; }
        }

        public float HealthAsRatio
        {
            // Example: 200 of 500 structure gives 0.4. It returns 0 when dead, and also when
            // StartingStructure is 0, so there is never a division by zero.
            get { return this.StartingStructure > 0f && !this.IsDead ? this.CurrentStructure / this.StartingStructure : 0f; }
        }

        public float ArmorForLocation(int loc)
        {
            return 0f;
        }

        public float MaxArmorForLocation(int loc)
        {
            return 0f;
        }

        public float StructureForLocation(int loc)
        {
            // Only BuildingLocation.Structure carries structure; every other location reads 0,
            // just as every armor query does.
            return loc == (int)BuildingLocation.Structure ? this.CurrentStructure : 0f;
        }

        public float MaxStructureForLocation(int loc)
        {
            return loc == (int)BuildingLocation.Structure ? this.StartingStructure : 0f;
        }

        public bool IsDead
        {
            // Before Init the stat does not exist, so only a handled death counts. After Init,
            // structure at or below zero counts as dead even before HandleDeath runs.
            get { return this.HasHandledDeath || (this.statCollection.ContainsStatistic("Structure") && this.CurrentStructure <= 0f); }
        }

        public bool IsOperational
        {
            get { return !this.IsDead; }
        }

        public bool IsShutDown
        {
            get { return false; }
        }

        public bool IsProne
        {
            get { return false; }
        }

        public bool CanMove
        {
            get { return false; }
        }

        public float DodgeChance(AbstractActor attacker, Weapon weapon)
        {
            return 0f;
        }

        /// <summary>Structure damage; at zero the building is flagged to be destroyed.</summary>
        public float DamageStructure(string sourceID, int stackItemUID, float damage)
        {
            // Damage is capped at what is left. Example: 30 structure and 50 damage apply 30,
            // leave 0, flag death and return 20 as overflow.
            float applied = Mathf.Min(this.CurrentStructure, damage);
            if (applied > 0f)
            {
                this.statCollection.ModifyStat<float>(sourceID, stackItemUID, "Structure", StatCollection.StatOperation.Float_Subtract, applied);
            }
            // The message reports the applied amount and is published even when nothing was
            // removed, such as for 0 damage.
            if (this.Combat != null && this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(sourceID, this.GUID, applied, BuildingLocation.Structure));
            }
            // This only flags the building; ActorDestroyedMessage waits until HandleDeath, which
            // ResolveAttackSequence calls.
            if (this.CurrentStructure <= 0f)
            {
                this.FlagForDeath("Building Destroyed", DeathMethod.Unknown, (int)BuildingLocation.Structure, stackItemUID, sourceID, false);
            }
            return damage - applied;
        }

        /// <summary>A shot lands: the damage goes through DamageStructure.</summary>
        public void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex)
        {
            // Hit location, weapon and hit index are ignored, and the overflow that
            // DamageStructure returns is dropped.
            this.DamageStructure(hitInfo.attackerId, hitInfo.stackItemUID, damageAmount);
        }

        /// <summary>Buildings have no rules applied per weapon.</summary>
        public void ResolveWeaponDamage(WeaponHitInfo hitInfo)
        {
        }

        /// <summary>Buildings have no rules applied per melee attack kind.</summary>
        public void ResolveWeaponDamage(WeaponHitInfo hitInfo, Weapon weapon, MeleeAttackType meleeAttackType)
        {
        }

        /// <summary>
        /// Forwards to the effect manager with this building as target and an empty hit info, and
        /// returns true when at least one effect was created. Combat must be set, which the
        /// parameterless constructor leaves null.
        /// </summary>
        public bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, AbstractActor creator, bool skipLogging = false)
        {
            return this.Combat.EffectManager.CreateEffect(effect, sourceID, stackItemUID, creator, this, default(WeaponHitInfo), 0, skipLogging).Count > 0;
        }

        /// <summary>
        /// Same as the overload above, but with a team as the creator.
        /// </summary>
        public bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, Team creator, bool skipLogging = false)
        {
            return this.Combat.EffectManager.CreateEffect(effect, sourceID, stackItemUID, creator, this, default(WeaponHitInfo), 0, skipLogging).Count > 0;
        }

        public void CancelEffect(Effect effect, bool skipLogging = false)
        {
            this.Combat.EffectManager.CancelEffect(effect, skipLogging);
        }

        /// <summary>Nothing of a building is derived from its effects.</summary>
        public void OnEffectEnd(Effect effect)
        {
        }

        /// <summary>
        /// The end of an attack sequence is when a building flagged by DamageStructure is actually
        /// destroyed; an unflagged building is left as it is.
        /// </summary>
        public void ResolveAttackSequence(string sourceID, int sequenceID, int stackItemID, AttackDirection attackDirection)
        {
            this.HandleDeath(sourceID);
        }

        public int GetHitLocation(AbstractActor attacker, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier)
        {
            return (int)BuildingLocation.Structure;
        }

        public int GetHitLocation(AbstractActor attacker, Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier)
        {
            return (int)BuildingLocation.Structure;
        }

        /// <summary>
        /// A new one-element list is built on each call, so a caller may change it without
        /// affecting the building.
        /// </summary>
        public List<int> GetPossibleHitLocations(AbstractActor attacker)
        {
            return new List<int> { (int)BuildingLocation.Structure };
        }

        public int GetAdjacentHitLocation(Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier, float adjacentMultiplier)
        {
            return (int)BuildingLocation.Structure;
        }

        public Vector3 GetImpactPosition(AbstractActor attacker, Vector3 attackPosition, Weapon weapon, ref int hitLocation)
        {
            // The LOS system works out the impact point and can rewrite hitLocation through the
            // ref.
            return this.Combat.LOS.GetImpactPosition(attacker, this, attackPosition, weapon, ref hitLocation);
        }

        public bool IsFlaggedForDeath { get; private set; }

        public bool HasHandledDeath { get; private set; }

        public DeathMethod DeathMethod { get; private set; }

        /// <summary>
        /// The first call wins: later calls keep the first DeathMethod. Reason, location, stack
        /// item, attacker and the silent flag are not recorded.
        /// </summary>
        public void FlagForDeath(string reason, DeathMethod deathMethod, int location, int stackItemID, string attackerID, bool isSilent)
        {
            if (this.IsFlaggedForDeath)
            {
                return;
            }
            this.IsFlaggedForDeath = true;
            this.DeathMethod = deathMethod;
        }

        /// <summary>A flagged building is destroyed once: ActorDestroyedMessage is published.</summary>
        public void HandleDeath(string attackerGUID)
        {
            // Needs an earlier FlagForDeath and runs only once. If Combat or its MessageCenter is
            // missing, the message is skipped but the death still counts as handled.
            if (!this.IsFlaggedForDeath || this.HasHandledDeath)
            {
                return;
            }
            this.HasHandledDeath = true;
            if (this.Combat != null && this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ActorDestroyedMessage(attackerGUID, this.GUID));
            }
        }

        public void HandleKnockdown(int previousStackID, string sourceID, Vector2 attackDirection, SequenceFinished fallSequenceCompletedCallback)
        {
            // Buildings do not fall, so the callback runs at once and whatever waits on the fall
            // sequence carries on.
            if (fallSequenceCompletedCallback != null)
            {
                fallSequenceCompletedCallback();
            }
        }
    }
}
