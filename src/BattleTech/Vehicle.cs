/*
 * Models a vehicle combat actor on top of AbstractActor. It builds weapons, ammunition boxes and
 * other components from a VehicleDef, and it keeps each location's armor, structure and damage
 * level as named statistics. It answers movement, skill, visibility and hit-location queries from
 * the chassis and the combat constants. Init and InitStats set everything up for a fresh combat,
 * or take a shorter path when a save is loading; InitGameRep, AddToTeam and SecondaryInit then
 * attach the visual representation. Hits flow from TakeWeaponDamage into DamageLocation, which
 * spends armor before structure and flags death when any location's structure reaches zero.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using Newtonsoft.Json;
using UnityEngine;

namespace BattleTech {

    /// <summary>
    /// Armor, structure and damage level for up to five locations live in the stat collection under
    /// keys built by the GetStringFor helpers, so every read and write of a location goes through
    /// those exact names.
    /// </summary>
    [SerializableContract("Vehicle")]
    public class Vehicle : AbstractActor {
        /// <summary>
        /// Holds every component that is neither a weapon nor an ammunition box. Init fills it in
        /// inventory order, and each entry is also added to allComponents.
        /// </summary>
        public List<MechComponent> miscComponents = new List<MechComponent>();

        /// <summary>Initializes a new instance of the <see cref="BattleTech.Vehicle"/> class.</summary>
        /// <param name="vehicleDef">Vehicle definition.</param>
        /// <param name="pilotDef">Pilot definition.</param>
        /// <param name="additionalTags">Additional encounter tags.</param>
        /// <param name="UID">UID.</param>
        /// <param name="combat">Combat.</param>
        /// <param name="spawnerId">Spawner identifier.</param>
        /// <param name="customHeraldryDef">Custom heraldry definition.</param>
        public Vehicle(VehicleDef vehicleDef, PilotDef pilotDef, TagSet additionalTags, string UID, CombatGameState combat, string spawnerId, HeraldryDef customHeraldryDef) {
            // The definition, pilot and heraldry are stored before InitAbstractActor runs. The
            // pilot is built from pilotDef with an empty string and false, and PilotableActorDef
            // and the skill getters read these fields.
            VehicleDef = vehicleDef;
            pilot = new Pilot(pilotDef, string.Empty, false);
            CustomHeraldryDef = customHeraldryDef;
            InitAbstractActor(UID, spawnerId, combat);
            // A null additionalTags is allowed and adds nothing; otherwise its tags are appended
            // to the encounter tags.
            if (additionalTags != null) {
                encounterTags.AddRange(additionalTags);
            }

            // Pathing is created here and again in InitFromSave; the parameterless constructor
            // leaves it unset, along with VehicleDef and pilot, which Hydrate fills.
            Pathing = new Pathing(this);
        }

        /// <summary>Initializes a new instance of the <see cref="BattleTech.Vehicle"/> class.</summary>
        public Vehicle() {
        }

        /// <summary>
        /// Casts the shared _gameRep to a vehicle representation, so this is null until InitGameRep
        /// assigns it or if the stored rep is of another type; several callers below check for that
        /// null.
        /// </summary>
        public VehicleRepresentation GameRep {
            get {
                return this._gameRep as VehicleRepresentation;
            }
        }

        public override PilotableActorDef PilotableActorDef {
            get {
                return this.VehicleDef;
            }
        }

        /// <summary>
        /// Set by the main constructor and by Hydrate. Most chassis-derived properties below
        /// dereference it with no null check, so they need it to be set.
        /// </summary>
        public VehicleDef VehicleDef { get; protected set; }

        public override UnitType UnitType {
            get {
                return UnitType.Vehicle;
            }
        }

        /// <summary>
        /// PathingCaps, MovementCaps and HardpointData return the chassis's own definition objects,
        /// so vehicles sharing a chassis get the same definitions.
        /// </summary>
        public override PathingCapabilitiesDef PathingCaps {
            get {
                return VehicleDef.Chassis.PathingCapDef;
            }
        }

        public override MovementCapabilitiesDef MovementCaps {
            get {
                return VehicleDef.Chassis.MovementCapDef;
            }
        }

        public override HardpointDataDef HardpointData {
            get {
                return VehicleDef.Chassis.HardpointDataDef;
            }
        }

        public override string UnitName {
            get {
                return VehicleDef.Chassis.Description.Name;
            }
        }

        public override string VariantName {
            get {
                // Vehicles report no variant, so this is always an empty string and never null.
                return string.Empty;
            }
        }

        public override string Nickname {
            get {
                // Nickname comes from the vehicle definition's name, while UnitName above comes
                // from the chassis name.
                return VehicleDef.Description.Name;
            }
        }

        /// <summary>
        /// statusEffectValues is fixed at 0, so this yields 1 and the walk, sprint, backward and
        /// melee distances below equal the raw speed statistics.
        /// </summary>
        private float MoveMultiplier {
            get {
                float statusEffectValues = 0f;
                return 1f - statusEffectValues;
            }
        }

        public float tonnage {
            get {
                return VehicleDef.Chassis.Tonnage;
            }
        }

        public WeightClass weightClass {
            get {
                return VehicleDef.Chassis.weightClass;
            }
        }

        public VehicleMovementType movementType {
            get {
                return VehicleDef.Chassis.movementType;
            }
        }

        /// <summary>
        /// Walking, backward movement and melee engagement all use CruiseSpeed; only sprinting uses
        /// FlankSpeed. Both are read from statistics, so any change to those stats changes these
        /// limits.
        /// </summary>
        public override float MaxWalkDistance {
            get {
                return this.CruiseSpeed * this.MoveMultiplier;
            }
        }

        public override float MaxSprintDistance {
            get {
                return this.FlankSpeed * this.MoveMultiplier;
            }
        }

        /// <summary>
        /// Vehicles can always sprint; their sprint range is FlankSpeed.
        /// </summary>
        public override bool CanSprint {
            get {
                return true;
            }
        }

        public override float MaxBackwardDistance {
            get {
                return this.CruiseSpeed * this.MoveMultiplier;
            }
        }

        public override float MaxMeleeEngageRangeDistance {
            get {
                return this.CruiseSpeed * this.MoveMultiplier;
            }
        }

        /// <summary>
        /// The sensor signature comes straight from the chassis; InitStats also seeds the
        /// SensorSignatureModifier stat from the same value.
        /// </summary>
        public override float SensorSignatureFromDef {
            get {
                return VehicleDef.Chassis.Signature;
            }
        }

        public override float Radius {
            get {
                return this.VehicleDef.Chassis.Radius;
            }
        }

        /// <summary>Gets the pilot.</summary>
        /// <value>The pilot.</value>
        public Pilot pilot { get; protected set; }

        /// <summary>Gets the skill gunnery.</summary>
        /// <value>The skill gunnery.</value>
        public override int SkillGunnery {
            // With no pilot, the value falls back to the vehicle default in the combat skill
            // constants. Guts, Piloting and Tactics below follow the same pattern.
            get { return (this.pilot != null) ? this.pilot.Gunnery : Combat.Constants.Skills.VehicleDefaultGunnery; }
        }

        /// <summary>Gets the skill guts.</summary>
        /// <value>The skill guts.</value>
        public override int SkillGuts {
            get { return (this.pilot != null) ? this.pilot.Guts : Combat.Constants.Skills.VehicleDefaultGuts; }
        }

        /// <summary>Gets the skill piloting.</summary>
        /// <value>The skill piloting.</value>
        public override int SkillPiloting {
            get { return (this.pilot != null) ? this.pilot.Piloting : Combat.Constants.Skills.VehicleDefaultPiloting; }
        }

        /// <summary>Gets the skill tactics.</summary>
        /// <value>The skill tactics.</value>
        public override int SkillTactics {
            get { return (this.pilot != null) ? this.pilot.Tactics : Combat.Constants.Skills.VehicleDefaultTactics; }
        }

        public override DescriptionDef Description {
            get {
                // NOTE: DescriptionDef sometimes null during Team unit initialization
                if (this.VehicleDef == null || this.VehicleDef.Chassis == null) { return null; }
                return this.VehicleDef.Chassis.Description;
            }
        }

        /// <summary>
        /// Reads the statistic that InitStats seeds from MovementCaps.MaxWalkDistance; FlankSpeed
        /// below is seeded from MaxSprintDistance in the same way.
        /// </summary>
        public float CruiseSpeed {
            get {
                return statCollection.GetValue<float>("CruiseSpeed");
            }
        }

        public float FlankSpeed {
            get {
                return statCollection.GetValue<float>("FlankSpeed");
            }
        }

        /// <summary>
        /// Vehicles have no jump distance; it is always 0.
        /// </summary>
        public float JumpDistance {
            get { return 0f; }
        }

        /// <summary>
        /// The statistic is seeded in InitStats from the chassis TurnRadius.
        /// </summary>
        public float TurnRadius {
            get {
                return statCollection.GetValue<float>("TurnRadius");
            }
        }

        /// <summary>
        /// When VehiclesGetEvasive is off this is false, whatever the base rule would report.
        /// </summary>
        public override bool IsEvasive {
            // Toggle to true to enable evasion for vehicles
            get { return Combat.Constants.ResolutionConstants.VehiclesGetEvasive ? base.IsEvasive : false; }
        }

        /// <summary>
        /// Current and total pips are both set to the same fresh result, so they are equal right
        /// after a recalculation. Listeners learn the new current value through an
        /// EvasiveChangedMessage.
        /// </summary>
        protected override void RecalcEvasivePips() {
            int evasivePipsResult = GetEvasivePipsResult(this.DistMovedThisRound, this.JumpedLastRound);
            this.EvasivePipsCurrent = evasivePipsResult;
            this.EvasivePipsTotal = evasivePipsResult;
            Combat.MessageCenter.PublishMessage(new EvasiveChangedMessage(this.GUID, this.EvasivePipsCurrent));
        }

        /// <summary>
        /// A speed index of -1 means the distance earns no pips. Otherwise the table value is used,
        /// a jump adds one, the sum is capped by the MaxEvasivePips stat, and the result is scaled
        /// by VehicleEvasiveResultMultiplier and truncated. For example, a table value of 3 after a
        /// jump gives 4; with a cap of 4 and a multiplier of 0.5 that becomes (int)2.0 = 2, while 3
        /// × 0.5 would truncate 1.5 to 1.
        /// </summary>
        public override int GetEvasivePipsResult(float distMoved, bool isJump) {
            int targetSpeedIndex = Combat.ToHit.GetTargetSpeedIndex(distMoved);
            int evasivePips = targetSpeedIndex > -1 ? Combat.Constants.ToHit.EvasivePipsMovingTarget[targetSpeedIndex] : 0;
            if (isJump) {
                evasivePips += 1;
            }
            evasivePips = Mathf.Min(evasivePips, this.statCollection.GetValue<int>("MaxEvasivePips"));
            evasivePips = (int)(evasivePips * Combat.Constants.ResolutionConstants.VehicleEvasiveResultMultiplier);
            return evasivePips;
        }

        /// <summary>
        /// With VehiclesGetGuarded off, any base level of 2 or more is clamped to 1, and 0 stays 0.
        /// </summary>
        public override int GuardLevel {
            // Toggle to true to allow vehicles to get guarded
            get { return Combat.Constants.ResolutionConstants.VehiclesGetGuarded ? base.GuardLevel : Mathf.Min(1, base.GuardLevel); } // Make sure vehicles can only have one level of guard
        }

        /// <summary>
        /// Each location getter reads its stat under the key that the matching GetStringFor helper
        /// builds. Turret stats are only added in InitStats when the chassis has a turret, which is
        /// why the sums below check HasTurret before reading turret values.
        /// </summary>
        public float TurretArmor {
            get {
                return statCollection.GetValue<float>(GetStringForArmorLocation(VehicleChassisLocations.Turret));
            }
        }
        public float TurretStructure {
            get {
                return statCollection.GetValue<float>(GetStringForStructureLocation(VehicleChassisLocations.Turret));
            }
        }
        public LocationDamageLevel TurretDamageLevel {
            get {
                return statCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Turret));
            }
        }
        public float FrontArmor {
            get {
                return statCollection.GetValue<float>(GetStringForArmorLocation(VehicleChassisLocations.Front));
            }
        }
        public float FrontStructure {
            get {
                return statCollection.GetValue<float>(GetStringForStructureLocation(VehicleChassisLocations.Front));
            }
        }
        public LocationDamageLevel FrontDamageLevel {
            get {
                return statCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Front));
            }
        }
        public float RearArmor {
            get {
                return statCollection.GetValue<float>(GetStringForArmorLocation(VehicleChassisLocations.Rear));
            }
        }
        public float RearStructure {
            get {
                return statCollection.GetValue<float>(GetStringForStructureLocation(VehicleChassisLocations.Rear));
            }
        }
        public LocationDamageLevel RearDamageLevel {
            get {
                return statCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Rear));
            }
        }
        public float LeftSideArmor {
            get {
                return statCollection.GetValue<float>(GetStringForArmorLocation(VehicleChassisLocations.Left));
            }
        }
        public float LeftSideStructure {
            get {
                return statCollection.GetValue<float>(GetStringForStructureLocation(VehicleChassisLocations.Left));
            }
        }
        public LocationDamageLevel LeftSideDamageLevel {
            get {
                return statCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Left));
            }
        }
        public float RightSideArmor {
            get {
                return statCollection.GetValue<float>(GetStringForArmorLocation(VehicleChassisLocations.Right));
            }
        }
        public float RightSideStructure {
            get {
                return statCollection.GetValue<float>(GetStringForStructureLocation(VehicleChassisLocations.Right));
            }
        }
        public LocationDamageLevel RightSideDamageLevel {
            get {
                return statCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Right));
            }
        }
        /// <summary>
        /// A shortcut to the combat state's hostility matrix.
        /// </summary>
        private HostilityMatrix HostilityMatrix {
            get {
                return Combat.HostilityMatrix;
            }
        }
        /// <summary>
        /// Returns the component's own DamageLevel; nothing about this vehicle affects the result.
        /// </summary>
        public ComponentDamageLevel GetComponentDamageLevel(MechComponent mechComponent) {
            return mechComponent.DamageLevel;
        }

        /// <summary>
        /// Returns upper-case display names for the five locations; any other value, including None
        /// and Invalid, yields null. It is static, unlike the stat-key helpers below.
        /// </summary>
        public static string GetLongChassisLocation(VehicleChassisLocations location) {
            switch (location) {
                case VehicleChassisLocations.Turret: { return "TURRET"; }
                case VehicleChassisLocations.Front: { return "FRONT"; }
                case VehicleChassisLocations.Rear: { return "REAR"; }
                case VehicleChassisLocations.Left: { return "LEFT"; }
                case VehicleChassisLocations.Right: { return "RIGHT"; }
                default: { return null; }
            }
        }

        /// <summary>
        /// Builds the stat key for a location's armor. Left and right use LeftSide and RightSide,
        /// and InitStats, the getters and the damage code all depend on these exact strings.
        /// Unlisted locations return null.
        /// </summary>
        public string GetStringForArmorLocation(VehicleChassisLocations location) {
            switch (location) {
                case VehicleChassisLocations.Turret: { return "Turret.Armor"; }
                case VehicleChassisLocations.Front: { return "Front.Armor"; }
                case VehicleChassisLocations.Rear: { return "Rear.Armor"; }
                case VehicleChassisLocations.Left: { return "LeftSide.Armor"; }
                case VehicleChassisLocations.Right: { return "RightSide.Armor"; }
                default: { return null; }
            }
        }

        /// <summary>
        /// Builds the structure key for a location, with the same naming and null rules as the
        /// armor keys.
        /// </summary>
        public string GetStringForStructureLocation(VehicleChassisLocations location) {
            switch (location) {
                case VehicleChassisLocations.Turret: { return "Turret.Structure"; }
                case VehicleChassisLocations.Front: { return "Front.Structure"; }
                case VehicleChassisLocations.Rear: { return "Rear.Structure"; }
                case VehicleChassisLocations.Left: { return "LeftSide.Structure"; }
                case VehicleChassisLocations.Right: { return "RightSide.Structure"; }
                default: { return null; }
            }
        }

        /// <summary>
        /// Builds the damage-level key for a location; UpdateLocationDamageLevel writes it and
        /// GetLocationDamageLevel reads it.
        /// </summary>
        public string GetStringForStructureDamageLevel(VehicleChassisLocations location) {
            switch (location) {
                case VehicleChassisLocations.Turret: { return "Turret.DamageLevel"; }
                case VehicleChassisLocations.Front: { return "Front.DamageLevel"; }
                case VehicleChassisLocations.Rear: { return "Rear.DamageLevel"; }
                case VehicleChassisLocations.Left: { return "LeftSide.DamageLevel"; }
                case VehicleChassisLocations.Right: { return "RightSide.DamageLevel"; }
                default: { return null; }
            }
        }

        /// <summary>
        /// These int overrides cast straight to VehicleChassisLocations, so callers must pass
        /// values of that enum, such as those GetHitLocation returns.
        /// </summary>
        public override float ArmorForLocation(int loc) {
            return GetCurrentArmor((VehicleChassisLocations)loc);
        }

        public override float MaxArmorForLocation(int loc) {
            return GetMaxArmor((VehicleChassisLocations)loc);
        }

        public override float StructureForLocation(int loc) {
            return GetCurrentStructure((VehicleChassisLocations)loc);
        }

        public override float MaxStructureForLocation(int loc) {
            return GetMaxStructure((VehicleChassisLocations)loc);
        }

        /// <summary>
        /// Reads the live armor value, which drops as applyArmorStatDamage subtracts from it.
        /// </summary>
        public float GetCurrentArmor(VehicleChassisLocations location) {
            return statCollection.GetValue<float>(GetStringForArmorLocation(location));
        }

        /// <summary>
        /// Returns the statistic's DefaultValue rather than its current value; InitStats creates
        /// the statistic with AssignedArmor times ArmorMultiplier. If no such statistic exists, as
        /// with the turret on a chassis without one, it returns 0.
        /// </summary>
        public float GetMaxArmor(VehicleChassisLocations location) {
            string locationString = GetStringForArmorLocation(location);
            Statistic statistic = statCollection.GetStatistic(locationString);
            if (statistic == null) {
                return 0f;
            }
            return statistic.DefaultValue<float>();
        }

        public float GetCurrentStructure(VehicleChassisLocations location) {
            return StatCollection.GetValue<float>(GetStringForStructureLocation(location));
        }

        /// <summary>
        /// Reads InternalStructure from the definition's location def rather than from a statistic.
        /// </summary>
        public float GetMaxStructure(VehicleChassisLocations location) {
            return VehicleDef.GetChassisLocationDef(location).InternalStructure;
        }

        public LocationDamageLevel GetLocationDamageLevel(VehicleChassisLocations location) {
            return StatCollection.GetValue<LocationDamageLevel>(GetStringForStructureDamageLevel(location));
        }

        /// <summary>
        /// A vehicle always reports the Vehicle role, whatever its definition holds.
        /// </summary>
        public override UnitRole StaticUnitRole {
            get { return UnitRole.Vehicle; }
        }

        /// <summary>
        /// Classifies the share of structure lost: 1 or more is Destroyed, from 0.71 it is
        /// NonFunctional, from 0.41 Penalized, and below that Functional. For example, 30 left of
        /// 100 gives 1 − 0.3 = 0.7, which is Penalized, and 25 left gives 0.75, which is
        /// NonFunctional. The stat is written only when the level changes, and the return value is
        /// the level from before the update.
        /// </summary>
        public LocationDamageLevel UpdateLocationDamageLevel(VehicleChassisLocations location, string sourceID, int stackItemUID) {
            LocationDamageLevel previousDamageLevel = this.GetLocationDamageLevel(location);
            float damageThreshold = 1f - this.GetCurrentStructure(location) / this.GetMaxStructure(location);
            LocationDamageLevel damageLevel = previousDamageLevel;
            if (damageThreshold >= 1f) {
                damageLevel = LocationDamageLevel.Destroyed;
            } else if (damageThreshold >= 0.71f) {
                damageLevel = LocationDamageLevel.NonFunctional;
            } else if (damageThreshold >= 0.41f) {
                damageLevel = LocationDamageLevel.Penalized;
            } else {
                damageLevel = LocationDamageLevel.Functional;
            }
            if (damageLevel != previousDamageLevel) {
                this.StatCollection.ModifyStat<LocationDamageLevel>(sourceID, stackItemUID, this.GetStringForStructureDamageLevel(location), StatCollection.StatOperation.Set, damageLevel, -1, true);
            }
            return previousDamageLevel;
        }

        /// <summary>
        /// A location counts as destroyed at zero or negative structure, the same test IsDead
        /// applies to each location.
        /// </summary>
        public bool IsLocationDestroyed(VehicleChassisLocations location) {
            return this.GetCurrentStructure(location) <= 0f;
        }

        /// <summary>
        /// Runs the base init, then one of two paths. A save load rebuilds actor setup from the
        /// stored uid and spawner and then runs InitStats without creating components. A fresh
        /// combat builds components from the inventory, then the imaginary laser, then stats, and
        /// finally enables weapons.
        /// </summary>
        public override void Init(Vector3 position, float facing, bool checkEncounterCells) {
            base.Init(position, facing, checkEncounterCells);
            int componentIndex = 0;
            this.isPilotable = true;  // Make sure we can pilot this vehicle

            // Load from a save
            if (Combat.IsLoadingFromSave) {
                // This path creates no components, and it dereferences pilot, so Hydrate must
                // already have restored them.
                InitAbstractActor(uid, spawnerGUID, Combat);
                pilot.CombatInitFromSave();

                // InitStats skips adding statistics while a save is loading, so here it only sets
                // up the pilot, LOS points and abilities.
                InitStats();
                ResetPathing(false);
            // Initialize the vehicle
            }
            else {
                MechComponent worksComponent;
                // Each component gets its inventory index as a string ID, so reordering
                // VehicleDef.Inventory changes which ID each component receives. Weapons go to
                // Weapons, ammo boxes to ammoBoxes, everything else to miscComponents, and all of
                // them to allComponents.
                foreach (VehicleComponentRef vehicleComponentRef in VehicleDef.Inventory) {
                    if (vehicleComponentRef.ComponentDefType == ComponentType.Weapon) {
                        Weapon newWeapon = new Weapon(this, Combat, vehicleComponentRef, componentIndex.ToString());
                        this.Weapons.Add(newWeapon);
                        this.allComponents.Add(newWeapon);
                    } else if (vehicleComponentRef.ComponentDefType == ComponentType.AmmunitionBox) {
                        AmmunitionBox newAmmoBox = new AmmunitionBox(this, vehicleComponentRef, componentIndex.ToString());
                        this.ammoBoxes.Add(newAmmoBox);
                        this.allComponents.Add(newAmmoBox);
                    } else {
                        worksComponent = new MechComponent(this, Combat, vehicleComponentRef, componentIndex.ToString());
                        this.miscComponents.Add(worksComponent);
                        this.allComponents.Add(worksComponent);
                    }
                    componentIndex++;
                }

                // The imaginary laser is created before InitStats because InitStats calls its
                // Init. It is kept out of Weapons and allComponents, and its ID is derived from
                // the uid rather than an inventory index.
                this.ImaginaryLaserWeapon = new Weapon(this, Combat, VehicleDef.imaginaryLaserWeaponRef, this.uid + "_ImaginaryLaser");
                this.ImaginaryLaserWeapon.EnableWeapon();
                this.ImaginaryLaserWeapon.ResetWeapon();

                InitStats();
                ResetPathing(false);

                // Weapons are enabled only after InitStats has initialized every component and run
                // AssignAmmoToWeapons.
                for (int i = 0; i < this.Weapons.Count; i++) {
                    this.Weapons[i].EnableWeapon();
                }
            }
        }

        /// <summary>
        /// These are global scale factors from the combat constants. InitStats applies them to
        /// starting armor and structure, so a multiplier of 2 doubles every location's starting
        /// value.
        /// </summary>
        public float ArmorMultiplier { get { return this.Combat.Constants.CombatValueMultipliers.ArmorMultiplierVehicle; } }
        public float StructureMultiplier { get { return this.Combat.Constants.CombatValueMultipliers.StructureMultiplierVehicle; } }
        /// <summary>
        /// Shared by both Init paths. Statistics, components, ammo and starting totals are set up
        /// only for a fresh combat, while LOS points and pilot abilities are rebuilt on every call.
        /// </summary>
        protected override void InitStats() {
            base.InitStats();
            // pilot.Init runs on both paths, so pilot must exist before InitStats is called.
            pilot.Init(Combat, this);
            if (!Combat.IsLoadingFromSave) {
                // Initiative is chosen by weight class. A class outside the four listed leaves
                // Initiative as it was, and that value is still stored as BaseInitiative.
                switch (VehicleDef.Chassis.weightClass) {
                    case WeightClass.LIGHT: {
                        this.Initiative = Combat.Constants.Phase.PhaseLightVehicle;
                        break;
                    }
                    case WeightClass.MEDIUM: {
                        this.Initiative = Combat.Constants.Phase.PhaseMediumVehicle;
                        break;
                    }
                    case WeightClass.HEAVY: {
                        this.Initiative = Combat.Constants.Phase.PhaseHeavyVehicle;
                        break;
                    }
                    case WeightClass.ASSAULT: {
                        this.Initiative = Combat.Constants.Phase.PhaseAssaultVehicle;
                        break;
                    }
                }
                statCollection.AddStatistic<int>("BaseInitiative", this.Initiative);
                statCollection.AddStatistic<int>("TurnRadius", VehicleDef.Chassis.TurnRadius);
                StatCollection.AddStatistic<float>("SpotterDistanceMultiplier", VehicleDef.Chassis.SpotterDistanceMultiplier);
                StatCollection.AddStatistic<float>("SpotterDistanceAbsolute", 0f);
                StatCollection.AddStatistic<float>("SpottingVisibilityMultiplier", VehicleDef.Chassis.VisibilityMultiplier);
                StatCollection.AddStatistic<float>("SpottingVisibilityAbsolute", 0f);
                StatCollection.AddStatistic<float>("SensorDistanceMultiplier", VehicleDef.Chassis.SensorRangeMultiplier);
                StatCollection.AddStatistic<float>("SensorDistanceAbsolute", 0f);
                StatCollection.AddStatistic<float>("SensorSignatureModifier", VehicleDef.Chassis.Signature);

                // Storing the movement capabilities as statistics is what lets CruiseSpeed and
                // FlankSpeed, and with them every movement distance, be read through the stat
                // collection.
                statCollection.AddStatistic<float>("CruiseSpeed", this.MovementCaps.MaxWalkDistance);
                statCollection.AddStatistic<float>("FlankSpeed", this.MovementCaps.MaxSprintDistance);

                // Turret stats exist only for turreted chassis. Each location's armor is the
                // definition's assigned armor times ArmorMultiplier, its structure is the chassis
                // internal structure times StructureMultiplier, and its damage level starts as the
                // definition's stored level.
                if (VehicleDef.Chassis.HasTurret) {
                    statCollection.AddStatistic<float>(GetStringForArmorLocation(VehicleChassisLocations.Turret), VehicleDef.Turret.AssignedArmor * this.ArmorMultiplier);
                    statCollection.AddStatistic<float>(GetStringForStructureLocation(VehicleChassisLocations.Turret), VehicleDef.Chassis.Turret.InternalStructure * this.StructureMultiplier);
                    statCollection.AddStatistic<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Turret), VehicleDef.Turret.DamageLevel);
                }
                statCollection.AddStatistic<float>(GetStringForArmorLocation(VehicleChassisLocations.Front), VehicleDef.Front.AssignedArmor * this.ArmorMultiplier);
                statCollection.AddStatistic<float>(GetStringForStructureLocation(VehicleChassisLocations.Front), VehicleDef.Chassis.Front.InternalStructure * this.StructureMultiplier);
                statCollection.AddStatistic<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Front), VehicleDef.Front.DamageLevel);

                statCollection.AddStatistic<float>(GetStringForArmorLocation(VehicleChassisLocations.Rear), VehicleDef.Rear.AssignedArmor * this.ArmorMultiplier);
                statCollection.AddStatistic<float>(GetStringForStructureLocation(VehicleChassisLocations.Rear), VehicleDef.Chassis.Rear.InternalStructure * this.StructureMultiplier);
                statCollection.AddStatistic<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Rear), VehicleDef.Rear.DamageLevel);

                statCollection.AddStatistic<float>(GetStringForArmorLocation(VehicleChassisLocations.Left), VehicleDef.Left.AssignedArmor * this.ArmorMultiplier);
                statCollection.AddStatistic<float>(GetStringForStructureLocation(VehicleChassisLocations.Left), VehicleDef.Chassis.Left.InternalStructure * this.StructureMultiplier);
                statCollection.AddStatistic<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Left), VehicleDef.Left.DamageLevel);

                statCollection.AddStatistic<float>(GetStringForArmorLocation(VehicleChassisLocations.Right), VehicleDef.Right.AssignedArmor * this.ArmorMultiplier);
                statCollection.AddStatistic<float>(GetStringForStructureLocation(VehicleChassisLocations.Right), VehicleDef.Chassis.Right.InternalStructure * this.StructureMultiplier);
                statCollection.AddStatistic<LocationDamageLevel>(GetStringForStructureDamageLevel(VehicleChassisLocations.Right), VehicleDef.Right.DamageLevel);

                // Effect stats are set up before the components, and component InitEffects runs
                // last, after every component's stats exist.
                this.InitEffectStats();

                // Turn on and init all components
                foreach (MechComponent component in allComponents) {
                    // Each component's Init runs before its InitStats, and every component is set
                    // up before AssignAmmoToWeapons runs.
                    component.Init();
                    component.InitStats();
                }

                AssignAmmoToWeapons();

                this.CalcAndSetAlphaStrikesRemaining();

                this.ImaginaryLaserWeapon.Init();

                // The starting totals are summed after the location stats exist, so they include
                // the multipliers; SummaryArmorMax, SummaryStructureMax and HealthAsRatio use
                // them. For example, front 40, rear 20, sides 30 each and no turret give a
                // StartingArmor of 120.
                StartingStructure = (VehicleDef.Chassis.HasTurret ? TurretStructure : 0f) + LeftSideStructure + RightSideStructure + FrontStructure + RearStructure;
                StartingArmor = (VehicleDef.Chassis.HasTurret ? TurretArmor : 0f) + LeftSideArmor + RightSideArmor + FrontArmor + RearArmor;

                // Initialize all component effects (iff this is the start of combat, not on save game loads)
                foreach (MechComponent component in allComponents) {
                    component.InitEffects();
                }
            }

            // HighestLOSPosition starts at zero and only its y is raised, so it holds the greatest
            // source height, or 0 if every source point is at or below zero.
            HighestLOSPosition = Vector3.zero;
            // The original arrays keep the chassis definition's points, and the working arrays
            // start as copies of them before UpdateLOSPositions runs.
            originalLOSSourcePositions = new Vector3[VehicleDef.Chassis.LOSSourcePositions.Length];
            losSourcePositions = new Vector3[VehicleDef.Chassis.LOSSourcePositions.Length];
            for (int i = 0; i < losSourcePositions.Length; i++) {
                FakeVector3 defSourcePosition = VehicleDef.Chassis.LOSSourcePositions[i];
                originalLOSSourcePositions[i] = new Vector3(defSourcePosition.x, defSourcePosition.y, defSourcePosition.z);
                losSourcePositions[i] = originalLOSSourcePositions[i];
                if (originalLOSSourcePositions[i].y > HighestLOSPosition.y) {
                    HighestLOSPosition.y = originalLOSSourcePositions[i].y;
                }
            }

            // Target points are copied the same way as source points but play no part in
            // HighestLOSPosition.
            originalLOSTargetPositions = new Vector3[VehicleDef.Chassis.LOSTargetPositions.Length];
            losTargetPositions = new Vector3[VehicleDef.Chassis.LOSTargetPositions.Length];
            for (int k = 0; k < losTargetPositions.Length; k++) {
                FakeVector3 defTargetPosition = VehicleDef.Chassis.LOSTargetPositions[k];
                originalLOSTargetPositions[k] = new Vector3(defTargetPosition.x, defTargetPosition.y, defTargetPosition.z);
                losTargetPositions[k] = originalLOSTargetPositions[k];
            }

            this.UpdateLOSPositions();

            // Ability timers are initialized only for a fresh combat and are not reset on a save
            // load.
            bool initAbilityTimers = !this.Combat.IsLoadingFromSave;
            this.pilot.InitAbilities(initAbilityTimers);

            // The pilot's aura abilities are appended to the actor's own aura list.
            foreach (Ability ability in this.pilot.AuraAbilities) {
                this.AuraAbilities.Add(ability);
            }
        }
        /// <summary>
        /// Adds nothing beyond the base effect stats.
        /// </summary>
        protected override void InitEffectStats() {
            base.InitEffectStats();
        }

        /// <summary>
        /// Loads a pooled instance of the chassis prefab, binds its VehicleRepresentation, then
        /// builds a representation for each weapon and attaches it to the turret or the body. It
        /// needs VehicleDef, the prefab instance and every weapon's component refs to be present.
        /// </summary>
        public override void InitGameRep(Transform parentTransform) {
            if (this.VehicleDef == null || this.VehicleDef.Chassis == null) {
                initLogger.LogError(string.Format("VehicleDef null {0} Chassis null {1}", this.VehicleDef == null, this.VehicleDef != null));
            }
            string prefabId = this.VehicleDef.Chassis.PrefabIdentifier;
            if (initLogger.IsLogEnabled) { initLogger.Log("InitGameRep Loading this -" + prefabId); }
            GameObject gameRepObject = this.Combat.DataManager.PooledInstantiate(prefabId, BattleTechResourceType.Prefab);
            if (gameRepObject == null) {
                initLogger.LogError(string.Format("GameRep for prefab {0} is null!", prefabId));
            }

            this._gameRep = gameRepObject.GetComponent<VehicleRepresentation>();

            // The prefab's Animator is switched on before GameRep.Init runs.
            gameRepObject.GetComponent<Animator>().enabled = true;

            GameRep.Init(this, parentTransform, false);

            // Position and rotation are copied from the actor only when no parent transform is
            // given.
            if (parentTransform == null) {
                gameRepObject.transform.position = currentPosition;
                gameRepObject.transform.rotation = currentRotation;
            }
            // This list is shared across the loop and passed by ref, so each
            // GetComponentPrefabName call sees the entries that earlier weapons added to it.
            List<string> defaultPrefabIds = new List<string>();

            foreach (Weapon weapon in this.Weapons) {
                if (weapon == null || weapon.baseComponentRef == null) {
                    initLogger.LogError(string.Format("weapon null {0} baseComponentRef null {1}", weapon == null, weapon != null));
                }
                // A prefab name is computed once per component ref from the hardpoint data, the
                // prefab base and the lower-cased mount location, then cached through
                // hasPrefabName so later calls reuse it.
                if (!weapon.baseComponentRef.hasPrefabName) {
                    if (weapon.vehicleComponentRef == null) {
                        initLogger.LogError("weapon.vehicleComponentRef is null");
                    }
                    weapon.baseComponentRef.prefabName = MechHardpointRules.GetComponentPrefabName(this.VehicleDef.Chassis.HardpointDataDef, weapon.baseComponentRef, this.VehicleDef.Chassis.PrefabBase, weapon.vehicleComponentRef.MountedLocation.ToString().ToLower(), ref defaultPrefabIds);
                    weapon.baseComponentRef.hasPrefabName = true;
                }

                // A turret mount attaches to the turret only when the chassis has one; see
                // GetAttachTransform.
                Transform attachTransform = GetAttachTransform(weapon.vehicleComponentRef.MountedLocation);

                // Each weapon's rep is added to GameRep.weaponReps after InitGameRep has created
                // it.
                weapon.InitGameRep(weapon.baseComponentRef.prefabName, attachTransform, this.LogDisplayName);
                GameRep.weaponReps.Add(weapon.weaponRep);
            }

            // The edge cache is refreshed after every weapon rep has been added, then the whole
            // unit fades in.
            GameRep.RefreshEdgeCache();
            GameRep.FadeIn(1f);
        }

        /// <summary>
        /// Any location other than a turret on a turreted chassis attaches to the body, and that
        /// includes a turret mount on a chassis without a turret.
        /// </summary>
        public Transform GetAttachTransform(VehicleChassisLocations location) {
            if (this.VehicleDef.Chassis.HasTurret && location == VehicleChassisLocations.Turret) { return GameRep.TurretAttach; }

            return GameRep.BodyAttach;
        }

        /// <summary>Gets the actor info from the current VisibilityLevel</summary>
        /// <returns>The actor info.</returns>
        /// <param name="visLevel">Vis level.</param>
        public override string GetActorInfoFromVisLevel(VisibilityLevel visLevel) {
            // LOSFull is tested before the range check, so full sight always shows the display
            // name. Other levels at or above BlipDamaged show the tonnage, Blip1Type shows a
            // generic label, and anything else shows "?".
            if (visLevel == VisibilityLevel.LOSFull) {
                return this.DisplayName;
            } else if (visLevel >= VisibilityLevel.BlipDamaged) {
                return $"VEHICLE, {this.VehicleDef.Chassis.Tonnage}t";
            } else if (visLevel == VisibilityLevel.Blip1Type) {
                return "UNKNOWN VEHICLE";
            } else {
                return "?";
            }
        }


        /// <summary>
        /// Names follow the order of Weapons, so the imaginary laser is not included.
        /// </summary>
        public override List<string> GetWeaponNameStrings() {
            List<string> weaponNameStrings = new List<string>();
            for (int i = 0; i < this.Weapons.Count; i++) {
                weaponNameStrings.Add(this.Weapons[i].weaponDef.Description.Name);
            }
            return weaponNameStrings;
        }

        public override Pilot GetPilot() {
            return pilot;
        }

        // Vehicles are not locked into firing arcs
        public override bool IsTargetPositionInFiringArc(ICombatant targetUnit, Vector3 attackPosition, Quaternion attackRotation, Vector3 targetPosition) {
            return true;
        }

        /// <summary>
        /// The called-shot argument is not passed on: the hit table is queried with
        /// VehicleChassisLocations.None, and the enum result is cast back to int.
        /// </summary>
        public override int GetHitLocation(AbstractActor attacker, Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier) {
            return (int)this.Combat.HitLocation.GetHitLocation(attackPosition, this, hitLocationRoll, VehicleChassisLocations.None, bonusMultiplier);
        }

        public override List<int> GetPossibleHitLocations(AbstractActor attacker) {
            return this.Combat.HitLocation.GetPossibleHitLocations(attacker, this);
        }

        /// <summary>
        /// The previous hit is cast to a vehicle location, and no called-shot location or bonus is
        /// passed.
        /// </summary>
        public override int GetAdjacentHitLocation(Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier = 1f, float adjacentMultiplier = 1f) {
            return (int)this.Combat.HitLocation.GetAdjacentHitLocation(attackPosition, this, randomRoll, (VehicleChassisLocations)previousHitLocation, originalMultiplier, adjacentMultiplier, VehicleChassisLocations.None, 0f);
        }

        /// <summary>
        /// The impact position is delegated to the LOS system, which may change hitLocation through
        /// the ref.
        /// </summary>
        public override Vector3 GetImpactPosition(AbstractActor attacker, Vector3 attackPosition, Weapon weapon, ref int hitLocation) {
            return this.Combat.LOS.GetImpactPosition(attacker, this, attackPosition, weapon, ref hitLocation);
        }

        /// <summary>
        /// A missing pilot does not make the vehicle inoperable here; only an incapacitated pilot
        /// does, and the base condition must also hold.
        /// </summary>
        public override bool IsOperational {
            get {
                bool operational = true;
                if (this.pilot != null && this.pilot.IsIncapacitated) {
                    operational = false;
                }
                return base.IsOperational && operational;
            }
        }

        /// <summary>
        /// Unlike IsOperational, this dereferences pilot, so it needs a pilot to be set.
        /// </summary>
        public override bool IsAvailableThisPhase {
            get {
                return base.IsAvailableThisPhase && !this.pilot.IsIncapacitated;
            }
        }

        /// <summary>
        /// Current armor is the same per-location sum as SummaryArmorCurrent.
        /// </summary>
        public override float CurrentArmor {
            get {
                return this.SummaryArmorCurrent;
            }
        }

        /// <summary>
        /// Sums live armor over the five locations, and the turret counts only on turreted chassis.
        /// </summary>
        public override float SummaryArmorCurrent {
            get {
                return (VehicleDef.Chassis.HasTurret ? TurretArmor : 0f) + LeftSideArmor + RightSideArmor + FrontArmor + RearArmor;
            }
        }

        /// <summary>
        /// The maximums are the totals fixed when InitStats ran for a fresh combat.
        /// </summary>
        public override float SummaryArmorMax {
            get {
                return this.StartingArmor;
            }
        }

        /// <summary>
        /// Returns 0 once the vehicle is dead, even if some locations still have structure, because
        /// IsDead also covers the loss or ejection of the pilot.
        /// </summary>
        public override float SummaryStructureCurrent {
            get {
                if (this.IsDead) { return 0; }

                return (VehicleDef.Chassis.HasTurret ? TurretStructure : 0f) + LeftSideStructure + RightSideStructure + FrontStructure + RearStructure;
            }
        }

        public override float SummaryStructureMax {
            get {
                return this.StartingStructure;
            }
        }

        /// <summary>
        /// True as soon as any location's armor is at or below zero; TakeWeaponDamage samples this
        /// before and after a hit.
        /// </summary>
        public override bool IsAnyStructureExposed {
            get { return (VehicleDef.Chassis.HasTurret && TurretArmor <= 0f) || LeftSideArmor <= 0f || RightSideArmor <= 0f || FrontArmor <= 0f || RearArmor <= 0f; }
        }

        /// <summary>
        /// Adds current structure and armor, divides by the starting totals and squares the result,
        /// so the ratio falls faster than health does. Half remaining gives 0.25, and 90% gives
        /// 0.81. A dead vehicle returns 0.
        /// </summary>
        public override float HealthAsRatio {
            get {
                if (this.IsDead) { return 0f; }

                float structureCurrent = this.SummaryStructureCurrent;
                float armorCurrent = this.SummaryArmorCurrent;
                float percentHealth = (structureCurrent + armorCurrent) / (this.StartingStructure + this.StartingArmor);
                return percentHealth * percentHealth;
            }
        }

        /// <summary>
        /// The vehicle is dead as soon as any single location's structure reaches zero, when the
        /// pilot is incapacitated or has ejected, or once death has been handled. pilot must not be
        /// null here.
        /// </summary>
        public override bool IsDead {
            get {
                return (pilot.IsIncapacitated || pilot.HasEjected || (VehicleDef.Chassis.HasTurret && TurretStructure <= 0f) || FrontStructure <= 0f || RightSideStructure <= 0f || LeftSideStructure <= 0f || RearStructure <= 0f || HasHandledDeath);
            }
        }

        /// <summary>
        /// Moving and sprinting finish through the same path, and both measure the distance along
        /// their waypoints.
        /// </summary>
        public override void OnMoveComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks) {
            this.OnMoveOrSprintComplete(waypoints, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        /// <summary>
        /// After the base update, the blip representation follows the new position when a GameRep
        /// exists.
        /// </summary>
        public override void OnPositionUpdate(Vector3 position, Quaternion heading, int stackItemUID, bool updateDesignMask, List<DesignMaskDef> remainingMasks, bool skipLogging = false) {
            base.OnPositionUpdate(position, heading, stackItemUID, updateDesignMask, remainingMasks, skipLogging);
            if (this.GameRep != null) {
                this.GameRep.SetBlipPositionRotation(position, heading);
            }
        }

        public override void OnSprintComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks) {
            this.OnMoveOrSprintComplete(waypoints, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        /// <summary>
        /// Distance is measured along the waypoint list from PreviousPosition, not as a straight
        /// line to the end point. RecalcEvasivePips reads this value through DistMovedThisRound.
        /// </summary>
        protected override void OnMoveOrSprintComplete(List<WayPoint> waypoints, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks) {
            float distFromWaypointList = WayPoint.GetDistFromWaypointList(this.PreviousPosition, waypoints);
            this.OnAnyMovementComplete(distFromWaypointList, finalPosition, finalHeading, stackItemUID, remainingMasks);
        }

        /// <summary>
        /// The order matters. Distance and pose are stored first and MovingToPosition is cleared,
        /// then OnPositionUpdate runs with updateDesignMask set, and only then do the
        /// phase-complete handling and the move-end message follow.
        /// </summary>
        private void OnAnyMovementComplete(float distMoved, Vector3 finalPosition, Quaternion finalHeading, int stackItemUID, List<DesignMaskDef> remainingMasks) {
            this.DistMovedThisRound = distMoved;
            this.currentPosition = finalPosition;
            this.currentRotation = finalHeading;
            if (this.GameRep != null) {
                this.GameRep.RefreshSurfaceType(false);
            }
            this.MovingToPosition = null;
            this.OnPositionUpdate(finalPosition, finalHeading, stackItemUID, true, remainingMasks, false);
            this.OnMovePhaseComplete(remainingMasks);
            this.Combat.MessageCenter.PublishMessage(new ActorMoveEndMessage(this.GUID));
        }

        /// <summary>
        /// Leftover sticky masks from the path are applied from last to first, then the mask of the
        /// occupied cell, and only then does the base handling run.
        /// </summary>
        protected override void OnMovePhaseComplete(List<DesignMaskDef> remainingMasksToApply) {
            if (remainingMasksToApply != null) {
                for (int i = remainingMasksToApply.Count - 1; i >= 0; i--) {
                    activationLogger.LogWarning(string.Format("STICKY FIX: Applying unadded sticky effect {0} at end of movement", remainingMasksToApply[i].Description.Name));
                    this.ApplyDesignMaskStickyEffect(remainingMasksToApply[i], -1);
                }
            }
            this.ApplyDesignMaskStickyEffect(this.occupiedDesignMask, -1);
            base.OnMovePhaseComplete(remainingMasksToApply);
        }

        /// <summary>
        /// Returns the armor an attack from this direction is expected to meet, weighting each
        /// location's armor by its share of the hit table. For example, front 4, left 2 and right 2
        /// give a total of 8; with armor of 40, 20 and 20 the result is 40·4/8 + 20·2/8 + 20·2/8 =
        /// 30. A null table gives 0.
        /// </summary>
        protected override float EvaluateExpectedArmorFromAttackDirection(AttackDirection attackDirection) {
            float targetArmor = 0f;
            Dictionary<VehicleChassisLocations, int> hitTable = this.Combat.HitLocation.GetVehicleHitTable(attackDirection, false);
            if (hitTable != null) {
                float totalHitChance = 0;
                foreach (VehicleChassisLocations vLoc in hitTable.Keys) {
                    int locHitChance = hitTable[vLoc];
                    totalHitChance += locHitChance;
                }
                foreach (VehicleChassisLocations vLoc in hitTable.Keys) {
                    int locHitChance = hitTable[vLoc];
                    float armorForLocation = this.ArmorForLocation((int)vLoc);
                    float additionalArmor = armorForLocation * locHitChance / totalHitChance;
                    targetArmor += additionalArmor;
                }
            }
            return targetArmor;
        }

        /// <summary>
        /// Static tags come from the vehicle definition, not from the encounter tags added in the
        /// constructor.
        /// </summary>
        public override TagSet GetStaticUnitTags() {
            return this.VehicleDef.VehicleTags;
        }

        /// <summary>
        /// The pilot joins the same team, and the highlight colour is set on GameRep, so the
        /// representation must already exist.
        /// </summary>
        public override void AddToTeam(Team team) {
            base.AddToTeam(team);
            pilot.AddToTeam(team);
            GameRep.SetHighlightColor(Combat, team);
        }

        /// <summary>
        /// The pilot is removed from the team together with the vehicle.
        /// </summary>
        public override void RemoveFromTeam() {
            base.RemoveFromTeam();
            pilot.RemoveFromTeam();
        }


        /// <summary>Kills the actor
        /// Also sets the internals for all locations to zero - This ensures that the DamagedLocations display on the unit details
        /// is correct, and the actor's shrouding will continue after this actor is destroyed
        /// </summary>
        public override void DEBUG_KillActor() {
            // Front structure is set to zero under source "-1"; that alone makes IsDead report
            // true, because any one location at zero counts.
            this.StatCollection.ModifyStat<float>("-1", -1, this.GetStringForStructureLocation(VehicleChassisLocations.Front), StatCollection.StatOperation.Set, 0f, -1, true);
            base.DEBUG_KillActor();
        }

        /// <summary>
        /// Debug method for damaging a specific VehicleChassisLocations on a vehicle target.
        /// </summary>
        public bool DEBUG_DamageLocation(VehicleChassisLocations vLoc, float totalDamage) {
            // Follows DamageLocation but has no attack sequence: armor absorbs first, the rest
            // hits structure, and a location at zero structure flags death. It returns false only
            // for None or Invalid.
            if (vLoc == VehicleChassisLocations.None || vLoc == VehicleChassisLocations.Invalid) { return false; }

            // DEBUG
            attackLogger.Log($"{this.Description.Name} DamageLocation: Debug deals {totalDamage} damage to {vLoc.ToString()}");
            this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage("DEBUG_DamageLocation", this.GUID, totalDamage, vLoc));

            float excessDamage = totalDamage;
            float currentArmor = this.GetCurrentArmor(vLoc);
            if (currentArmor > 0) {
                float armorDamage = Mathf.Min(totalDamage, currentArmor);
                attackLogger.Log($"{DisplayName}: {vLoc} takes {armorDamage} armor damage");
                applyArmorStatDamage(vLoc, armorDamage, new WeaponHitInfo());
                excessDamage = totalDamage - armorDamage;
            }

            // Damage fully absorbed by armor returns before the structure step and before
            // HandleDeath.
            if (excessDamage <= 0) {
                return true;
            }

            // A location already at zero structure takes no further damage. HandleDeath is still
            // called afterwards and acts only if the actor has been flagged for death.
            float currentStructure = this.GetCurrentStructure(vLoc);
            if (currentStructure > 0) {
                float structureDamage = Mathf.Min(excessDamage, currentStructure);
                attackLogger.Log($"{DisplayName}: {vLoc} takes {structureDamage} structure damage");

                // NOTE: Debug method has invalid stackUID and empty string for attacker
                applyStructureStatDamage(vLoc, structureDamage, new WeaponHitInfo());
                excessDamage -= structureDamage;

                // Flag for location destruction if damaged below 0
                if (this.GetCurrentStructure(vLoc) <= 0.0f) {
                    this.FlagForDeath("Location Destroyed: " + vLoc.ToString(), DeathMethod.VehicleLocationDestroyed, (int)vLoc, -1, string.Empty, false);
                }
            }

            // Check for actor destruction
            HandleDeath("0");
            return true;
        }

        /// <summary>
        /// The hit location is cast directly to a vehicle location. Exposure is sampled before
        /// DamageLocation, so the STRUCTURE EXPOSED floatie and message go out only on the hit that
        /// first exposes a location.
        /// </summary>
        public override void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex) {
            if (attackLogger.IsLogEnabled) { attackLogger.Log($"SEQ:{hitInfo.attackSequenceId}: WEAP:{hitInfo.attackWeaponIndex} HITLOC: {hitLocation} Base Damage: {damageAmount}"); }

            // The impact quality for this hit is taken from the hit info by hitIndex and passed on
            // to DamageLocation.
            AttackImpactQuality impactQuality = hitInfo.hitQualities[hitIndex];
            if (attackLogger.IsLogEnabled) { attackLogger.Log($"SEQ:{hitInfo.attackSequenceId}: WEAP:{hitInfo.attackWeaponIndex} HITLOC: {hitLocation} Adjusted Damage: {damageAmount}"); }

            bool anyStructureExposed = this.IsAnyStructureExposed;
            DamageLocation(hitInfo, hitLocation, (VehicleChassisLocations)hitLocation, weapon, damageAmount, impactQuality);
            if (!anyStructureExposed && this.IsAnyStructureExposed) {
                this.Combat.MessageCenter.PublishMessage(new FloatieMessage(hitInfo.attackerId, GUID,string.Format("STRUCTURE EXPOSED"), FloatieMessage.MessageNature.CriticalHit));
                this.Combat.MessageCenter.PublishMessage(new OnStructureExposedMessage(hitInfo.attackerId, GUID));
            }
        }

        /// <summary>
        /// Only the Melee category is scaled by the vehicle melee multiplier; other categories keep
        /// the base adjustment.
        /// </summary>
        public override float GetAdjustedDamageForMelee(float incomingDamage, WeaponCategory category) {
            float damageFactor = base.GetAdjustedDamageForMelee(incomingDamage, category);
            if (category == WeaponCategory.Melee) {
                damageFactor *= Combat.Constants.ResolutionConstants.MeleeDamageMultiplierVehicle;
            }
            return damageFactor;
        }

        public override void ResolveWeaponDamage(WeaponHitInfo hitInfo) {
            // Stubbed - Vehicles are not currently affected by extra attack direction rules
        }

        public override void ResolveWeaponDamage(WeaponHitInfo hitInfo, Weapon weapon, MeleeAttackType meleeAttackType) {
            // Stubbed - Vehicles are not currently affected by extra attack direction rules
        }

        /// <summary>
        /// After base resolution, a guts roll between 0 and 1 is drawn and the pilot is checked,
        /// then the effect manager is told the attack is complete.
        /// </summary>
        public override void ResolveAttackSequence(string sourceID, int sequenceID, int stackItemID, AttackDirection attackDirection) {
            base.ResolveAttackSequence(sourceID, sequenceID, stackItemID, attackDirection);
            float gutsRoll = Combat.NetworkRandom.Float(0f, 1f);
            if (attackLogger.IsDebugEnabled) { attackLogger.LogDebug($"Grabbing guts roll directly from NetworkRandom since sequence {sequenceID} has ended. Value {gutsRoll}."); }

            this.CheckPilotStatus(gutsRoll, stackItemID, sourceID);
            this.Combat.EffectManager.OnAttackComplete(this);
        }

        #region DamageResolution
        /// <summary>
        /// Returns false only for None or Invalid. Armor absorbs up to its current value, the rest
        /// goes to structure up to what remains, and anything beyond that is dropped. For example,
        /// 30 damage on 20 armor and 5 structure removes all 20 armor and 5 structure, leaves 5
        /// unused, and flags the location destroyed. The TakeDamageMessage always reports the full
        /// totalDamage.
        /// </summary>
        private bool DamageLocation(WeaponHitInfo hitInfo, int originalHitLoc, VehicleChassisLocations vLoc, Weapon weapon, float totalDamage, AttackImpactQuality impactQuality) {
            if (vLoc == VehicleChassisLocations.None || vLoc == VehicleChassisLocations.Invalid) { return false; }

            // A missing attack sequence is allowed; only its damage flags are skipped.
            AttackDirector.AttackSequence attackSequence = this.Combat.AttackDirector.GetAttackSequence(hitInfo.attackSequenceId);
            if (attackSequence != null) {
                attackSequence.FlagAttackDidDamage();
            }

            float excessDamage = totalDamage;
            // Calc armor damage
            float currentArmor = this.GetCurrentArmor(vLoc);
            if (currentArmor > 0) {
                float armorDamage = Mathf.Min(totalDamage, currentArmor);
                if (attackLogger.IsLogEnabled) { attackLogger.Log($"SEQ:{hitInfo.attackSequenceId}: WEAP:{hitInfo.attackWeaponIndex} HITLOC: {originalHitLoc} ({vLoc.ToString()}) Armor damage: {armorDamage}"); }
                applyArmorStatDamage(vLoc, armorDamage, hitInfo);
                excessDamage = totalDamage - armorDamage;
            }

            // Calc structure damage, flag as destroyed if necessary
            if (excessDamage <= 0) {
                // Damage fully absorbed by armor reports the message and returns here, so the
                // structure flags are never set.
                this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(hitInfo.attackerId, GUID, totalDamage, vLoc));
                return true;
            }

            // A location already at zero structure takes no structure damage and is not flagged
            // again.
            float currentStructure = this.GetCurrentStructure(vLoc);
            if (currentStructure > 0) {
                float structureDamage = Mathf.Min(excessDamage, currentStructure);
                if (attackLogger.IsLogEnabled) { attackLogger.Log($"SEQ:{hitInfo.attackSequenceId}: WEAP:{hitInfo.attackWeaponIndex} HITLOC: {originalHitLoc} ({vLoc.ToString()}) Structure damage: {structureDamage}"); }
                if (attackSequence != null) {
                    attackSequence.FlagAttackDamagedStructure();
                }

                applyStructureStatDamage(vLoc, structureDamage, hitInfo);
                excessDamage -= structureDamage;

                // Flag for location destruction if damaged below 0
                if (this.GetCurrentStructure(vLoc) <= 0.0f) {
                    // Death is only flagged here; unlike the debug path, HandleDeath is not called
                    // in this method.
                    this.FlagForDeath("Location Destroyed: " + vLoc.ToString(),
                                      DeathMethod.VehicleLocationDestroyed, (int)vLoc, hitInfo.stackItemUID, hitInfo.attackerId,
                                      false);
                }
            }

            // Finally, add the damage event message and return
            this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(hitInfo.attackerId, GUID, totalDamage, vLoc));
            return true;
        }

        /// <summary>
        /// Publishes a floatie at the location's hit position, moved by a random offset within 5
        /// units; without a GameRep nothing is sent.
        /// </summary>
        private void showFloatie(string sourceGuid, VehicleChassisLocations location, FloatieMessage.MessageNature nature, string dmgText, float fontSize) {
            if (this.GameRep != null) {
                Vector3 hitPosition = this.GameRep.GetHitPosition((int)location);
                hitPosition += UnityEngine.Random.insideUnitSphere * 5f;
                FloatieMessage message = new FloatieMessage(sourceGuid, GUID, dmgText, fontSize, nature, hitPosition.x, hitPosition.y, hitPosition.z);

                Combat.MessageCenter.PublishMessage(message);
            }
        }

        /// <summary>
        /// Subtracts the damage from the armor stat under the attacker id and stack item, then
        /// reports it through OnArmorDamaged with the location index.
        /// </summary>
        private void applyArmorStatDamage(VehicleChassisLocations location, float damage, WeaponHitInfo hitInfo) {
            // NOTE: This implicitly flags statistics as changed
            this.statCollection.ModifyStat<float>(hitInfo.attackerId, hitInfo.stackItemUID, GetStringForArmorLocation(location), StatCollection.StatOperation.Float_Subtract, damage, -1, true);
            this.OnArmorDamaged((int)location, hitInfo, damage);
        }

        /// <summary>
        /// Subtracts the structure damage under the attacker's id and stack item, reports it
        /// through OnStructureDamaged, then re-evaluates the location's damage level.
        /// </summary>
        private void applyStructureStatDamage(VehicleChassisLocations location, float damage, WeaponHitInfo hitInfo) {
            // NOTE: This implicitly flags statistics as changed
            statCollection.ModifyStat<float>(hitInfo.attackerId, hitInfo.stackItemUID, GetStringForStructureLocation(location), StatCollection.StatOperation.Float_Subtract, damage, -1, true);
            this.OnStructureDamaged(hitInfo, damage);

            // Update damage level for the location
            LocationDamageLevel previousDamageLevel = UpdateLocationDamageLevel(location, hitInfo.attackerId, hitInfo.stackItemUID);
            // UpdateLocationDamageLevel returns the old level, so the new level is read back from
            // the stat to compare them.
            LocationDamageLevel currentDamageLevel = GetLocationDamageLevel(location);

            // Play persistent visual markers to indicate damage level increase
            if (GameRep != null && currentDamageLevel > previousDamageLevel && currentDamageLevel >= 0) {
                // The persistent damage effect plays only when the level has worsened and a
                // GameRep exists.
                GameRep.PlayPersistentDamageVFX((int)location);
            }
        }

        /// <summary>
        /// Only incapacitation is checked; the death is flagged as PilotKilled with the caller's
        /// stack item and source id.
        /// </summary>
        private void CheckPilotStatus(float gutsRoll, int stackItemID, string sourceID) {
            if (this.pilot.IsIncapacitated) {
                FlagForDeath("Pilot Killed", DeathMethod.PilotKilled, 30, stackItemID, sourceID, false);
                return;
            }
        }
#endregion

    /// <summary>
    /// Runs only for an actor that is flagged for death and not yet handled, so repeated calls such
    /// as the one in DEBUG_DamageLocation do nothing extra.
    /// </summary>
    public override void HandleDeath(string attackerGUID) {
            if (this.IsFlaggedForDeath && !this.HasHandledDeath) {
                base.HandleDeath(attackerGUID);

                if (attackLogger.IsLogEnabled) { attackLogger.Log($"{this.Description.Name} HAS DIED. EXPLOSIONS GO HERE"); }
                
                if (this.GameRep != null) {
                    this.GameRep.HandleDeath(this.DeathMethod, this._deathLocation);
                }
            }
        }

        /// <summary>
        /// Needs GameRep, so it must run after InitGameRep; it refreshes the surface type and then
        /// joins the stored team.
        /// </summary>
        public override void SecondaryInit() {
            this.GameRep.RefreshSurfaceType(true);
            AddToTeam(team);
        }

        /// <summary>
        /// Pathing is recreated because a deserialized actor comes through the parameterless
        /// constructor, and the definition then restores its own data.
        /// </summary>
        public override void InitFromSave(BattleTech.Data.DataManager dataManager) {
            base.InitFromSave(dataManager);
            this.Pathing = new Pathing(this);
            VehicleDef.InitFromSave(dataManager);
        }

        /// <summary>
        /// Restores VehicleDef and pilot under the same keys Dehydrate writes; a null pilot is
        /// accepted and is simply not hydrated.
        /// </summary>
        public override void Hydrate(Save.Test.SerializableReferenceContainer references, CombatGameState loadedState) {
            base.Hydrate(references, loadedState);
            this.VehicleDef = references.GetItem<VehicleDef>(this, "VehicleDef");

            pilot = references.GetItem<Pilot>(this, "Pilot");
            if (pilot != null) {
                pilot.Hydrate(loadedState, references);
            }
        }

        /// <summary>
        /// Writes the definition and pilot under the keys "VehicleDef" and "Pilot", which Hydrate
        /// reads back. The pilot entry is added even when it is null.
        /// </summary>
        public override void Dehydrate(Save.Test.SerializableReferenceContainer references) {
            base.Dehydrate(references);
            references.AddItem(this, "VehicleDef", VehicleDef);
            if (pilot != null) {
                pilot.Dehydrate(references);
            }
            references.AddItem(this, "Pilot", pilot);
        }
    }
}
