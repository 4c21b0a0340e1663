/*
 * Models a stationary gun emplacement with a pilot as an actor with a single hit location, whose
 * armor and structure live in the stat collection under two fixed keys. Init builds weapons,
 * ammunition boxes and other components from the def inventory and then calls InitStats, which
 * seeds initiative, spotting, sensor, armor and structure stats from the chassis. Both steps skip
 * that building and seeding when the combat is loading from a save. Every hit resolves to the one
 * location and flows through DamageStructure, which drains armor, then structure, publishes a
 * damage message and flags death. Skills come from the pilot when one is present, otherwise from
 * combat constants.
 */
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Collections;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A fixed gun emplacement: one location (BuildingLocation.Structure) with armor and
    /// structure; it never moves; it dies when its structure is gone or its crew is out.
    /// </summary>
    [SerializableContract("Turret")]
    public class Turret : AbstractActor
    {
        /// <summary>
        /// Holds the components that are neither weapons nor ammunition boxes. Init adds each of
        /// them here and to allComponents, so every misc part sits in both lists.
        /// </summary>
        public List<MechComponent> miscComponents = new List<MechComponent>();

        public Turret()
        {
        }

        public Turret(TurretDef turretDef, PilotDef pilotDef, TagSet additionalTags, string UID, CombatGameState combat, string spawnerId, HeraldryDef customHeraldryDef)
        {
            this.TurretDef = turretDef;
            // The pilot's id is derived from the turret's UID; for example, UID "t1" gives
            // "t1_Pilot".
            this.pilot = new Pilot(pilotDef, UID + "_Pilot", false);
            this.CustomHeraldryDef = customHeraldryDef;
            this.InitAbstractActor(UID, spawnerId, combat);
            // A null additionalTags is skipped, so the actor keeps only the encounter tags it
            // already has.
            if (additionalTags != null)
            {
                this.encounterTags.AddRange(additionalTags);
            }
        }

        public TurretDef TurretDef { get; protected set; }

        public Pilot pilot { get; protected set; }

        public override PilotableActorDef PilotableActorDef
        {
            get { return this.TurretDef; }
        }

        public override UnitType UnitType
        {
            get { return UnitType.Turret; }
        }

        public override UnitRole StaticUnitRole
        {
            get { return UnitRole.Turret; }
        }

        public override DescriptionDef Description
        {
            // Both the def and its chassis are checked for null, so this returns null rather than
            // throwing when no chassis has been resolved.
            get { return this.TurretDef != null && this.TurretDef.Chassis != null ? this.TurretDef.Chassis.Description : null; }
        }

        public override string Nickname
        {
            get { return this.TurretDef.Description != null ? this.TurretDef.Description.UIName : string.Empty; }
        }

        public override TagSet GetStaticUnitTags()
        {
            return this.TurretDef.TurretTags;
        }

        public override float Radius
        {
            get { return this.TurretDef.Chassis.Radius; }
        }

        public override float SensorSignatureFromDef
        {
            get { return this.TurretDef.Chassis.Signature; }
        }

        /// <summary>
        /// Zero walk and sprint range, together with CanMove and CanSprint false and null pathing
        /// and movement caps, mark the turret as unable to move.
        /// </summary>
        public override float MaxWalkDistance
        {
            get { return 0f; }
        }

        public override float MaxSprintDistance
        {
            get { return 0f; }
        }

        public override bool CanSprint
        {
            get { return false; }
        }

        public override bool CanMove
        {
            get { return false; }
        }

        public override PathingCapabilitiesDef PathingCaps
        {
            get { return null; }
        }

        public override MovementCapabilitiesDef MovementCaps
        {
            get { return null; }
        }

        public override void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            // Saves the def and pilot by reference after the base actor state. Hydrate reads them
            // back under the same "TurretDef" key, so the two methods must stay in step.
            base.Dehydrate(references);
            references.AddItem<TurretDef>(this, "TurretDef", this.TurretDef);
            this.DehydratePilot(references, this.pilot);
        }

        public override void Hydrate(BattleTech.Save.Test.SerializableReferenceContainer references, CombatGameState loadedState)
        {
            base.Hydrate(references, loadedState);
            this.TurretDef = references.GetItem<TurretDef>(this, "TurretDef");
            this.pilot = this.HydratePilot(references, loadedState);
        }

        public override Pilot GetPilot()
        {
            return this.pilot;
        }

        public override int SkillGunnery
        {
            // Each skill falls back to the combat's turret default constant when there is no
            // pilot; for example, a turret without a pilot shoots with TurretDefaultGunnery.
            get { return this.pilot != null ? this.pilot.Gunnery : this.Combat.Constants.Skills.TurretDefaultGunnery; }
        }

        public override int SkillGuts
        {
            get { return this.pilot != null ? this.pilot.Guts : this.Combat.Constants.Skills.TurretDefaultGuts; }
        }

        public override int SkillPiloting
        {
            get { return this.pilot != null ? this.pilot.Piloting : this.Combat.Constants.Skills.TurretDefaultPiloting; }
        }

        public override int SkillTactics
        {
            get { return this.pilot != null ? this.pilot.Tactics : this.Combat.Constants.Skills.TurretDefaultTactics; }
        }

        public override void AddToTeam(Team team)
        {
            // Team membership is mirrored on the pilot, so both join the team together and
            // RemoveFromTeam takes both out. A null pilot is skipped.
            base.AddToTeam(team);
            if (this.pilot != null)
            {
                this.pilot.AddToTeam(team);
            }
        }

        public override void RemoveFromTeam()
        {
            base.RemoveFromTeam();
            if (this.pilot != null)
            {
                this.pilot.RemoveFromTeam();
            }
        }

        public string GetStringForArmorLocation(BuildingLocation location)
        {
            // Only BuildingLocation.Structure has a stat key; any other location yields null.
            return location == BuildingLocation.Structure ? "Structure.Armor" : null;
        }

        public string GetStringForStructureLocation(BuildingLocation location)
        {
            return location == BuildingLocation.Structure ? "Structure.Structure" : null;
        }

        public float TurretArmor
        {
            // Reads the current value from the stat collection, so damage subtracted in
            // DamageStructure shows up here at once.
            get { return this.statCollection.GetValue<float>(this.GetStringForArmorLocation(BuildingLocation.Structure)); }
        }

        public float TurretStructure
        {
            get { return this.statCollection.GetValue<float>(this.GetStringForStructureLocation(BuildingLocation.Structure)); }
        }

        public override float ArmorForLocation(int loc)
        {
            // Any location id other than Structure has no armor and reports 0.
            return loc == (int)BuildingLocation.Structure ? this.TurretArmor : 0f;
        }

        public override float MaxArmorForLocation(int loc)
        {
            // Reports the stat's default value rather than its current value, or 0 when no
            // statistic is found.
            Statistic statistic = this.statCollection.GetStatistic(this.GetStringForArmorLocation((BuildingLocation)loc));
            return statistic == null ? 0f : statistic.DefaultValue<float>();
        }

        public override float StructureForLocation(int loc)
        {
            return loc == (int)BuildingLocation.Structure ? this.TurretStructure : 0f;
        }

        public override float MaxStructureForLocation(int loc)
        {
            Statistic statistic = this.statCollection.GetStatistic(this.GetStringForStructureLocation((BuildingLocation)loc));
            return statistic == null ? 0f : statistic.DefaultValue<float>();
        }

        public override float CurrentArmor
        {
            get { return this.TurretArmor; }
        }

        public override float SummaryArmorCurrent
        {
            get { return this.TurretArmor; }
        }

        public override float SummaryArmorMax
        {
            // The summary maxima come from StartingArmor and StartingStructure, which InitStats
            // sets from the chassis MaxArmor and InternalStructure.
            get { return this.StartingArmor; }
        }

        public override float SummaryStructureCurrent
        {
            // A dead turret reports zero structure even while the stat is still positive, for
            // example after its pilot is incapacitated.
            get { return this.IsDead ? 0f : this.TurretStructure; }
        }

        public override float SummaryStructureMax
        {
            get { return this.StartingStructure; }
        }

        public override bool IsAnyStructureExposed
        {
            // Structure counts as exposed as soon as armor is gone, since the single location has
            // no other layer.
            get { return this.TurretArmor <= 0f; }
        }

        public override float HealthAsRatio
        {
            get
            {
                float total = this.StartingArmor + this.StartingStructure;
                // Dead turrets and a zero starting total both report 0, which also keeps the
                // division below from dividing by zero.
                if (this.IsDead || total <= 0f)
                {
                    return 0f;
                }
                // The ratio is squared, so damage lowers the result faster than linearly. With
                // starting armor 60 and structure 40, a remaining total of 50 gives 0.5, which is
                // reported as 0.25.
                float ratio = (this.TurretArmor + this.TurretStructure) / total;
                return ratio * ratio;
            }
        }

        public override bool IsDead
        {
            get
            {
                // Once death has been handled, the answer stays true whatever the stats say.
                if (this.HasHandledDeath)
                {
                    return true;
                }
                // Until InitStats adds the structure stat, the turret is not considered dead, so
                // the check never reads a missing stat.
                if (this.statCollection.GetStatistic(this.GetStringForStructureLocation(BuildingLocation.Structure)) == null)
                {
                    return false;
                }
                // Otherwise, structure at or below zero, an incapacitated pilot or an ejected
                // pilot each count as death.
                return this.TurretStructure <= 0f || (this.pilot != null && (this.pilot.IsIncapacitated || this.pilot.HasEjected));
            }
        }

        protected override float EvaluateExpectedArmorFromAttackDirection(AttackDirection attackDirection)
        {
            // There is one armor pool, so every attack direction expects the same armor.
            return this.TurretArmor;
        }

        /// <summary>A shot lands: the damage goes through DamageStructure.</summary>
        public override void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex)
        {
            // Only the attacker id, the stack item UID and the damage amount are passed on;
            // hitLocation, weapon and hitIndex are not used.
            this.DamageStructure(hitInfo.attackerId, hitInfo.stackItemUID, damageAmount);
        }

        /// <summary>Armor first, then structure; at zero structure the turret is flagged to die.</summary>
        public float DamageStructure(string sourceID, int stackItemUID, float totalDamage)
        {
            float remaining = totalDamage;
            // Armor absorbs as much as it has left. For example, with armor 40, structure 30 and
            // 50 damage, armor takes 40 and 10 damage remains.
            float armorDamage = Mathf.Min(this.TurretArmor, remaining);
            if (armorDamage > 0f)
            {
                this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForArmorLocation(BuildingLocation.Structure), StatCollection.StatOperation.Float_Subtract, armorDamage);
                remaining -= armorDamage;
            }
            // Structure takes what remains, capped at its current value. In the example it takes
            // 10, leaving structure at 20; 100 damage would take all 30 and leave 30 over.
            float structureDamage = Mathf.Min(this.TurretStructure, remaining);
            if (structureDamage > 0f)
            {
                this.statCollection.ModifyStat<float>(sourceID, stackItemUID, this.GetStringForStructureLocation(BuildingLocation.Structure), StatCollection.StatOperation.Float_Subtract, structureDamage);
                remaining -= structureDamage;
            }
            // The message reports the damage actually absorbed, totalDamage minus the leftover,
            // for example 70 of 100. It is skipped when there is no message center.
            if (this.Combat.MessageCenter != null)
            {
                this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(sourceID, this.GUID, totalDamage - remaining, BuildingLocation.Structure));
            }
            // The stat is checked after subtraction, so a hit that brings structure to exactly 0
            // also flags death.
            if (this.TurretStructure <= 0f)
            {
                this.FlagForDeath("Structure Destroyed", DeathMethod.VitalComponentDestroyed, (int)BuildingLocation.Structure, stackItemUID, sourceID, false);
            }
            // Returns the overflow that neither layer could absorb; it is above 0 only when
            // structure was used up.
            return remaining;
        }

        public override int GetHitLocation(AbstractActor attacker, Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier)
        {
            // Every hit-location query, whatever the roll or called shot, resolves to the
            // Structure location.
            return (int)BuildingLocation.Structure;
        }

        public override List<int> GetPossibleHitLocations(AbstractActor attacker)
        {
            return new List<int> { (int)BuildingLocation.Structure };
        }

        public override int GetAdjacentHitLocation(Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier = 1f, float adjacentMultiplier = 1f)
        {
            return (int)BuildingLocation.Structure;
        }

        /// <summary>Components from the def inventory (ids are inventory indices), then the stats.</summary>
        public override void Init(Vector3 position, float facing, bool checkEncounterCells)
        {
            base.Init(position, facing, checkEncounterCells);
            this.isPilotable = true;
            // Components are only built for a fresh combat; during a save load none are created
            // here.
            if (!this.Combat.IsLoadingFromSave)
            {
                // A null inventory is treated as empty.
                TurretComponentRef[] inventory = this.TurretDef.Inventory ?? new TurretComponentRef[0];
                for (int i = 0; i < inventory.Length; i++)
                {
                    TurretComponentRef componentRef = inventory[i];
                    // Each component's UID is its inventory index as a string; for example, the
                    // third entry gets "2", so reordering the def inventory changes the component
                    // ids.
                    string componentUid = i.ToString();
                    if (componentRef.ComponentDefType == ComponentType.Weapon)
                    {
                        Weapon weapon = new Weapon(this, this.Combat, componentRef, componentUid);
                        this.Weapons.Add(weapon);
                        this.allComponents.Add(weapon);
                    }
                    else if (componentRef.ComponentDefType == ComponentType.AmmunitionBox)
                    {
                        AmmunitionBox ammoBox = new AmmunitionBox(this, componentRef, componentUid);
                        this.ammoBoxes.Add(ammoBox);
                        this.allComponents.Add(ammoBox);
                    }
                    else
                    {
                        MechComponent component = new MechComponent(this, this.Combat, componentRef, componentUid);
                        this.miscComponents.Add(component);
                        this.allComponents.Add(component);
                    }
                }
            }
            // Stats are built after the component lists are filled, because InitStats initialises
            // every entry of allComponents and assigns ammunition to the weapons.
            this.InitStats();
            // Weapons are enabled only once stats and ammunition have been set up.
            for (int i = 0; i < this.Weapons.Count; i++)
            {
                this.Weapons[i].EnableWeapon();
            }
        }

        /// <summary>The turret's scene object from its chassis prefab, with its weapons' (as a vehicle's).</summary>
        public override void InitGameRep(Transform parentTransform)
        {
            // Instantiates the chassis prefab as a TurretRepresentation, then builds the weapon
            // visuals under the same parent using the chassis PrefabBase.
            this.InstantiateGameRep<TurretRepresentation>(this.TurretDef.Chassis.PrefabIdentifier).Init(this, parentTransform, false);
            this.InitWeaponGameReps(parentTransform, null, this.TurretDef.Chassis.PrefabBase);
        }

        protected override void InitStats()
        {
            base.InitStats();
            if (this.pilot != null)
            {
                // The pilot is bound to this combat and turret before any stats are seeded.
                this.pilot.Init(this.Combat, this);
            }
            if (!this.Combat.IsLoadingFromSave)
            {
                PhaseConstantsDef phase = this.Combat.Constants.Phase;
                TurretChassisDef chassis = this.TurretDef.Chassis;
                // Initiative comes from the phase constants by weight class; ASSAULT and any value
                // not listed fall to the default branch.
                switch (chassis.weightClass)
                {
                    case WeightClass.LIGHT: this.Initiative = phase.PhaseLightTurret; break;
                    case WeightClass.MEDIUM: this.Initiative = phase.PhaseMediumTurret; break;
                    case WeightClass.HEAVY: this.Initiative = phase.PhaseHeavyTurret; break;
                    default: this.Initiative = phase.PhaseAssaultTurret; break;
                }
                // The chosen initiative is also stored as the BaseInitiative stat.
                this.statCollection.AddStatistic<int>("BaseInitiative", this.Initiative);
                this.statCollection.AddStatistic<float>("SpotterDistanceMultiplier", chassis.SpotterDistanceMultiplier);
                // The absolute spotting, visibility and sensor adjustments start at 0, while the
                // multipliers and the signature come from the chassis.
                this.statCollection.AddStatistic<float>("SpotterDistanceAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SpottingVisibilityMultiplier", chassis.VisibilityMultiplier);
                this.statCollection.AddStatistic<float>("SpottingVisibilityAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SensorDistanceMultiplier", chassis.SensorRangeMultiplier);
                this.statCollection.AddStatistic<float>("SensorDistanceAbsolute", 0f);
                this.statCollection.AddStatistic<float>("SensorSignatureModifier", chassis.Signature);
                // Armor and structure start at full chassis values under the two fixed keys that
                // TurretArmor and TurretStructure read.
                this.statCollection.AddStatistic<float>(this.GetStringForArmorLocation(BuildingLocation.Structure), chassis.MaxArmor);
                this.statCollection.AddStatistic<float>(this.GetStringForStructureLocation(BuildingLocation.Structure), chassis.InternalStructure);
                this.StartingArmor = chassis.MaxArmor;
                this.StartingStructure = chassis.InternalStructure;
                this.InitEffectStats();
                // Components are initialised only after the stats exist; ammunition is then
                // assigned to weapons and the remaining alpha strikes are computed.
                for (int i = 0; i < this.allComponents.Count; i++)
                {
                    this.allComponents[i].Init();
                }
                this.AssignAmmoToWeapons();
                this.CalcAndSetAlphaStrikesRemaining();
            }
            // Line-of-sight points are set on every init, save loads included. The source sits
            // twice the radius above the origin and the target one radius above it; for example,
            // radius 5 gives 10 and 5.
            this.originalLOSSourcePositions = new Vector3[] { Vector3.up * (this.Radius * 2f) };
            this.originalLOSTargetPositions = new Vector3[] { Vector3.up * this.Radius };
            this.HighestLOSPosition = this.originalLOSSourcePositions[0];
            this.UpdateLOSPositions();
            if (this.pilot != null)
            {
                // Abilities are initialised with a flag that is true only for a fresh combat.
                this.pilot.InitAbilities(!this.Combat.IsLoadingFromSave);
            }
        }
    }
}
