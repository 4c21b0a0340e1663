/*
 * Represents one weapon mounted on a mech, vehicle or turret during combat. It keeps its live
 * numbers in a stat collection seeded from its WeaponDef, works out predicted damage and to-hit
 * chances, and tracks its firing state for each round. Damage prediction starts from
 * DamagePerShot, then multiplies in the global and design-mask multipliers, then blow quality,
 * then the target actor's own adjustment. Firing runs PreFireWeapon, which spends ammo (internal
 * first, then boxes in list order), before FireWeapon, which adds heat, and CompleteFiring resets
 * the rounds counter. OnNewRound clears the per-round flags through ResetWeapon.
 */
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using Localize;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech {
    [SerializableContract("Weapon")]
    public class Weapon : MechComponent {

        /// <summary>
        /// Filled by SetAmmoBoxes. CurrentAmmo sums these with internal ammo, and DecrementAmmo
        /// drains them in list order. Left out of JSON.
        /// </summary>
        [JsonIgnore]
        public List<AmmunitionBox> ammoBoxes = new List<AmmunitionBox>();

        /// <summary>
        /// The mech constructor starts it at 99. It rises by one each OnNewRound and is set back to
        /// 0 by CompleteFiring.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public int roundsSinceLastFire { get; private set; }

        /// <summary>
        /// Mech mount: the location comes from the ref and the location def from the parent's
        /// chassis. With no parent, as in GenerateJSONTemplate, an empty LocationDef is used.
        /// </summary>
        public Weapon(Mech parent, CombatGameState combat, MechComponentRef mcRef, string UID) {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = mcRef;
            this.mechComponentRef = mcRef;
            this.componentDef = mcRef.Def;
            this.location = (int)mcRef.MountedLocation;
            this.locationDef = parent != null ? parent.MechDef.GetChassisLocationDef(mcRef.MountedLocation) : new LocationDef();
            this._uid = UID;
            this.roundsSinceLastFire = 99;
        }
        /// <summary>
        /// Vehicle mount: same pattern, filling the vehicle-side ref and location def.
        /// </summary>
        public Weapon(Vehicle parent, CombatGameState combat, VehicleComponentRef vcRef, string UID) {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = vcRef;
            this.vehicleComponentRef = vcRef;
            this.componentDef = vcRef.Def;
            this.location = (int)vcRef.MountedLocation;
            this.vehicleLocationDef = parent != null ? parent.VehicleDef.GetChassisLocationDef(vcRef.MountedLocation) : new VehicleLocationDef();
            this._uid = UID;
        }
        /// <summary>
        /// Turret mount: only the ref and def are set; no location is recorded.
        /// </summary>
        public Weapon(Turret parent, CombatGameState combat, TurretComponentRef tcRef, string UID) {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = tcRef;
            this.turretComponentRef = tcRef;
            this.componentDef = tcRef.Def;
            this._uid = UID;
        }
        public Weapon() {
        }
        /// <summary>
        /// Null when componentDef is not a WeaponDef; the proxies below that read weaponDef rely on
        /// it being one.
        /// </summary>
        public WeaponDef weaponDef { get { return this.componentDef as WeaponDef; } }

        /// <summary>
        /// Null when the representation is not a WeaponRepresentation; ResetWeapon checks for null
        /// before using it.
        /// </summary>
        public WeaponRepresentation weaponRep { get { return this.componentRep as WeaponRepresentation; } }

        /* Computed Properties */
        public WeaponCategory Category {
            get {
                return this.weaponDef.Category;
            }
        }

        public WeaponType Type {
            get {
                return this.weaponDef.Type;
            }
        }

        public WeaponSubType WeaponSubType {
            get {
                return this.weaponDef.WeaponSubType;
            }
        }

        /* StatCollection Proxies */
        public float MinRange {
            // Range stats are clamped at 0, so a negative stat reads as 0.
            get {
                return Mathf.Max(0, statCollection.GetValue<float>("MinRange"));
            }
        }

        public float MaxRange {
            get {
                return Mathf.Max(0, statCollection.GetValue<float>("MaxRange"));
            }
        }

        public float ShortRange {
            get {
                return Mathf.Max(0, statCollection.GetValue<float>("ShortRange"));
            }
        }

        public float MediumRange {
            get {
                return Mathf.Max(0, statCollection.GetValue<float>("MediumRange"));
            }
        }

        public float LongRange {
            get {
                return Mathf.Max(0, statCollection.GetValue<float>("LongRange"));
            }
        }

        public AmmoCategory AmmoCategory {
            get {
                return this.weaponDef.AmmoCategory;
            }
        }

        /// <summary>
        /// Raw stat, seeded in InitStats from either the chassis (melee) or the def.
        /// </summary>
        public float DamagePerShot {
            get {
                return statCollection.GetValue<float>("DamagePerShot");
            }
        }

        public float EvasiveDamagePerShot {
            get {
                // Uses the raw stat, not the globally adjusted value. For example, 20 damage with
                // a 0.5 multiplier gives 10.
                return DamagePerShot * weaponDef.EvasiveDamageMultiplier;
            }
        }

        public float HeatDamagePerShot {
            get {
                return statCollection.GetValue<float>("HeatDamagePerShot");
            }
        }

        public string RangeDescription {
            get {
                // special case for prewarm
                if (combat == null) return null;

                // Returns the text of the first RangeStrings key found among the weapon's
                // component tags, in dictionary enumeration order. Otherwise it returns the
                // "default" entry, which must exist or the lookup throws.
                Dictionary<string, string> rangeStrings = combat.Constants.CombatUIConstants.RangeStrings;
                foreach (KeyValuePair<string, string> strings in rangeStrings) {
                    if (weaponDef.ComponentTags.Contains(strings.Key)) { return strings.Value; }
                }
                return rangeStrings["default"];
            }
        }

        /// <summary>
        /// Builds the inputs for DamagePerShotPredicted: the highest-priority design mask at the
        /// position, the line of fire to the target (NotSet when there is no target), and the blow
        /// quality for this attack type.
        /// </summary>
        public float DamagePerShotFromPosition(MeleeAttackType attackType, Vector3 worldPos, ICombatant target) {

            DesignMaskDef designMask = combat.MapMetaData.GetPriorityDesignMaskAtPos(worldPos);

            Vector3 pos;
            LineOfFireLevel lofLevel = (target == null ? LineOfFireLevel.NotSet : combat.LOS.GetLineOfFire(parent, target, out pos));
            AttackImpactQuality quality = combat.ToHit.GetBlowQuality(parent, worldPos, this, target, attackType, false);
            return DamagePerShotPredicted(designMask, quality, target, lofLevel);
        }

        /// <summary>
        /// Starts from adjusted base damage (global and mask multipliers). Only when there is a
        /// target does it apply the blow-quality multiplier and the target actor's own adjustment.
        /// A NotSet line of fire is filled from the parent's visibility cache. For example, base 20
        /// with multipliers of 1 and a blow multiplier of 1.2 gives 24 before the target
        /// adjustment.
        /// </summary>
        public float DamagePerShotPredicted(DesignMaskDef designMask, AttackImpactQuality blowQuality, ICombatant target, LineOfFireLevel lofLevel = LineOfFireLevel.NotSet) {
            float damageData = this.DamagePerShotAdjusted(designMask);

            if (target == null) {
                return damageData;
            }

            if (lofLevel == LineOfFireLevel.NotSet && parent != null) {
                lofLevel = parent.VisibilityCache.VisibilityToTarget(target).LineOfFireLevel;
            }

            damageData *= combat.ToHit.GetBlowQualityMultiplier(blowQuality);

            // Only actors adjust damage, using their occupied design mask and the line of fire;
            // other combatants get the value after blow quality.
            if (target is AbstractActor) {
                damageData = (target as AbstractActor).GetAdjustedDamage(damageData, this.Category, ((AbstractActor)target).occupiedDesignMask, lofLevel);
            }

            return damageData;
        }

        /// <summary>
        /// Applies the given mask and then the map's biome mask, so the two stack: 0.9 and 1.1 give
        /// 0.99.
        /// </summary>
        public float DamagePerShotAdjusted(DesignMaskDef designMask) {
            float num = this.DamagePerShotAdjusted();
            num *= this.GetMaskDamageMultiplier(designMask);
            num *= this.GetMaskDamageMultiplier(combat.MapMetaData.biomeDesignMask);
            return num;
        }

        /// <summary>
        /// A null mask gives 1. Otherwise the all-damage multiplier is combined with the one for
        /// this weapon's category; categories not listed use only the all-damage value. For
        /// example, all 1.1 and energy 0.8 give 0.88 for an energy weapon.
        /// </summary>
        public float GetMaskDamageMultiplier(DesignMaskDef designMask) {
            float designMaskDamageMultiplier = 1f;
            if (designMask != null) {
                designMaskDamageMultiplier *= designMask.allDamageDealtMultiplier;
                switch (this.Category) {
                    case WeaponCategory.AntiPersonnel:
                        designMaskDamageMultiplier *= designMask.antipersonnelDamageDealtMultiplier;
                        break;
                    case WeaponCategory.Ballistic:
                        designMaskDamageMultiplier *= designMask.ballisticDamageDealtMultiplier;
                        break;
                    case WeaponCategory.Energy:
                        designMaskDamageMultiplier *= designMask.energyDamageDealtMultiplier;
                        break;
                    case WeaponCategory.Missile:
                        designMaskDamageMultiplier *= designMask.missileDamageDealtMultiplier;
                        break;
                }
            }
            return designMaskDamageMultiplier;
        }

        /// <summary>
        /// Raw DamagePerShot stat times the global damage multiplier from combat constants, so
        /// combat must be set.
        /// </summary>
        public float DamagePerShotAdjusted() {
            float num = this.DamagePerShot;
            num *= combat.Constants.CombatValueMultipliers.GlobalDamageMultiplier;
            return num;
        }

        public Vector2 DamagePerShotRange() {
            float dmg = 0f;
            Vector2 range = new Vector2(dmg - (this.DamageVariance), dmg + (this.DamageVariance));
            return range;
        }

        public float HeatDamagePerShotAdjusted(AttackImpactQuality quality) {
            float damage = this.HeatDamagePerShot;
            return damage;
        }

        /// <summary>
        /// Internal ammo plus every assigned box; boxes of other categories never appear here
        /// because SetAmmoBoxes filters them out.
        /// </summary>
        public int CurrentAmmo {
            get {
                int ammo = this.InternalAmmo;
                for (int index = 0; index < this.ammoBoxes.Count; ++index)
                    ammo += this.ammoBoxes[index].CurrentAmmo;

                return ammo;
            }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public float AlphaStrikesRemaining { get; set; }

        /// <summary>
        /// Set by EnableWeapon and cleared by DisableWeapon, by ResetWeapon when out of ammo, and
        /// by DamageComponent when a hit disables the weapon.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool IsEnabled { get; private set; }

        /// <summary>
        /// Per-round firing flags, all cleared by ResetWeapon: PreFireWeapon sets HasPreFired,
        /// FireWeapon sets HasFired, and FlagAsComplete sets FiringComplete.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasFired { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool HasPreFired { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool FiringComplete { get; private set; }
        
        /// <summary>
        /// True when the TemporarilyDisabled stat is set, or else when damage has reached
        /// NonFunctional or a higher level.
        /// </summary>
        public bool IsDisabled {
            get { return !StatCollection.GetValue<bool>("TemporarilyDisabled") ? DamageLevel >= ComponentDamageLevel.NonFunctional : true; }
        }

        /// <summary>
        /// A weapon with no ammo category never runs out.
        /// </summary>
        public bool HasAmmo {
            get {
                if (this.AmmoCategory == AmmoCategory.NotSet)
                    return true;
                else
                    return this.CurrentAmmo > 0;
            }
        }

        public bool CanFire {
            get {
                return !this.IsDisabled && this.HasAmmo;
            }
        }

        /// <summary>
        /// Requires that the weapon can fire and has not fired since the last ResetWeapon.
        /// </summary>
        public bool WillFire {
            get {
                bool hasNotFired = !this.HasFired;
                return this.CanFire && hasNotFired;
            }
        }

        /// <summary>
        /// Seeded from StartingAmmoCapacity and spent before any box by DecrementAmmo.
        /// </summary>
        public int InternalAmmo {
            get {
                return StatCollection.GetValue<int>("InternalAmmo");
            }
        }

        /// <summary>
        /// Base stat times the global heat multiplier, and, when there is a parent, times the
        /// parent's WeaponHeatMultiplier stat. For example, 10 heat with a global 1.0 and a parent
        /// 1.5 gives 15.
        /// </summary>
        public float HeatGenerated {
            get {
                return StatCollection.GetValue<float>("HeatGenerated") * combat.Constants.Heat.GlobalHeatIncreaseMultiplier
                    * (parent == null ? 1.0f : parent.StatCollection.GetValue<float>("WeaponHeatMultiplier"));
            }
        }

        public int DamageVariance {
            get {
                return 0;
            }
        }

        public bool ForceMaxDamage {
            get {
                return StatCollection.GetValue<bool>("ForceMaxDamage");
            }
        }

        public float HeatDamageModifier {
            get {
                return StatCollection.GetValue<float>("HeatDamageModifier");
            }
        }

        public float AccuracyModifier {
            get {
                return StatCollection.GetValue<float>("AccuracyModifier");
            }
        }

        public float CriticalChanceMultiplier {
            get {
                return StatCollection.GetValue<float>("CriticalChanceMultiplier");
            }
        }

        public bool AOECapable {
            get {
                return weaponDef.AOECapable;
            }
        }

        public bool IndirectFireCapable {
            get {
                return weaponDef.IndirectFireCapable;
            }
        }

        public int RefireModifier {
            get {
                return StatCollection.GetValue<int>("RefireModifier");
            }
        }

        /// <summary>
        /// Number of rounds DecrementAmmo tries to spend per firing.
        /// </summary>
        public int ShotsWhenFired {
            get {
                return StatCollection.GetValue<int>("ShotsWhenFired");
            }
        }

        public int ProjectilesPerShot {
            get {
                return StatCollection.GetValue<int>("ProjectilesPerShot");
            }
        }

        // HELPERS
        public float Instability() {
            return StatCollection.GetValue<float>("Instability");
        }

        // OVERRIDES / IMPLEMENTATION
        public override void InitStats() {
            // Seeds every stat the proxies above read. Melee weapons take damage, instability and
            // accuracy from the parent's chassis (DFA values for the DFA subtype, melee values
            // otherwise) with no variance. All other weapons take these from the WeaponDef.
            base.InitStats();
            this.statCollection.AddStatistic<float>("MinRange", this.weaponDef.MinRange);
            this.statCollection.AddStatistic<float>("MinRangeMultiplier", 1);
            this.statCollection.AddStatistic<float>("MaxRange", this.weaponDef.MaxRange);
            this.statCollection.AddStatistic<float>("MaxRangeModifier", 0); // flat increase to max range calc
            this.statCollection.AddStatistic<float>("ShortRange", this.weaponDef.ShortRange);
            this.statCollection.AddStatistic<float>("MediumRange", this.weaponDef.MediumRange);
            this.statCollection.AddStatistic<float>("LongRange", this.weaponDef.LongRange);
            this.statCollection.AddStatistic<float>("HeatGenerated", this.weaponDef.HeatGenerated);
            this.statCollection.AddStatistic<bool>("ForceMaxDamage", false);
            this.statCollection.AddStatistic<float>("HeatDamageModifier", this.weaponDef.HeatDamage);
            this.statCollection.AddStatistic<float>("CriticalChanceMultiplier", this.weaponDef.CriticalChanceMultiplier);
            this.statCollection.AddStatistic<int>("RefireModifier", this.weaponDef.RefireModifier);
            this.statCollection.AddStatistic<int>("ShotsWhenFired", this.weaponDef.ShotsWhenFired);
            this.StatCollection.AddStatistic<int>("ProjectilesPerShot", this.weaponDef.ProjectilesPerShot);
            this.statCollection.AddStatistic<int>("AttackRecoil", this.weaponDef.AttackRecoil);
            this.statCollection.AddStatistic<int>("InternalAmmo", this.weaponDef.StartingAmmoCapacity);
            this.StatCollection.AddStatistic<bool>("TemporarilyDisabled", false);

            // The chassis is read through a Mech cast, so a melee weapon needs a Mech parent.
            if (this.Type == WeaponType.Melee) {
                ChassisDef chassisDef = ((Mech)parent).MechDef.Chassis;
                if (WeaponSubType == WeaponSubType.DFA) {
                    this.statCollection.AddStatistic<float>("DamagePerShot", chassisDef.DFADamage);
                    this.statCollection.AddStatistic<float>("Instability", chassisDef.DFAInstability);
                    this.statCollection.AddStatistic<float>("AccuracyModifier", chassisDef.DFAToHitModifier);
                } else {
                    this.statCollection.AddStatistic<float>("DamagePerShot", chassisDef.MeleeDamage);
                    this.statCollection.AddStatistic<float>("Instability", chassisDef.MeleeInstability);
                    this.statCollection.AddStatistic<float>("AccuracyModifier", chassisDef.MeleeToHitModifier);
                }
                this.statCollection.AddStatistic<int>("DamageVariance", 0);
            } else {
                this.statCollection.AddStatistic<float>("DamagePerShot", this.weaponDef.Damage);
                this.statCollection.AddStatistic<float>("Instability", this.weaponDef.Instability);
                this.statCollection.AddStatistic<float>("AccuracyModifier", this.weaponDef.AccuracyModifier);
                this.statCollection.AddStatistic<int>("DamageVariance", this.weaponDef.DamageVariance);
            }

            StatCollection.AddStatistic<float>("OverheatedDamageMultiplier", weaponDef.OverheatedDamageMultiplier);
            this.statCollection.AddStatistic<float>("HeatDamagePerShot", this.weaponDef.HeatDamage);
            // Runs last because ResetWeapon reads HasAmmo, which reads the InternalAmmo stat added
            // above.
            ResetWeapon();
        }

        /// <summary>
        /// An empty prefab name means no representation. Otherwise a pooled instance is fetched and
        /// its WeaponRepresentation is initialised for this weapon at its location.
        /// </summary>
        public override void InitGameRep(string prefabName, Transform parentBone, string parentDisplayName) {
            if (string.IsNullOrEmpty(prefabName))
                return;

            GameObject obj = combat.DataManager.PooledInstantiate(prefabName, BattleTechResourceType.Prefab, null, null, null);
            WeaponRepresentation component = obj.GetComponent<WeaponRepresentation>();
            this.componentRep = component;
            this.weaponRep.Init(this, parentBone, true, parentDisplayName, this.Location);
        }

        /// <summary>
        /// Records the disabled state before base damage is applied, so only a change from working
        /// to disabled flags the attack sequence and turns the weapon off. A Penalized hit with
        /// effects also adds 5 to HeatGenerated, recorded against the attacker and stack item.
        /// </summary>
        public override void DamageComponent(WeaponHitInfo hitInfo, ComponentDamageLevel damageLevel, bool applyEffects) {
            bool beforeState = this.IsDisabled;
            base.DamageComponent(hitInfo, damageLevel, applyEffects);

            if (applyEffects && damageLevel == ComponentDamageLevel.Penalized) {
                this.StatCollection.ModifyStat<float>(hitInfo.attackerId, hitInfo.stackItemUID, "HeatGenerated",
                    StatCollection.StatOperation.Float_Add, 5f);
            }

            // did the weapon get destroyed by the attack?
            if (this.IsDisabled && !beforeState) {
                var seq = combat.AttackDirector.GetAttackSequence(hitInfo.attackSequenceId);
                if (seq != null) {
                    seq.FlagAttackDestroyedWeapon();
                }
                this.IsEnabled = false;
            }
        }

        /// <summary>
        /// Keeps only boxes whose ammo category matches this weapon's, in the given order, and
        /// replaces the previous list.
        /// </summary>
        public void SetAmmoBoxes(List<AmmunitionBox> ammoBoxes) {
            List<AmmunitionBox> matchingBoxes = new List<AmmunitionBox>();
            foreach (AmmunitionBox ammoBox in ammoBoxes) {
                if (ammoBox.ammoCategory != this.AmmoCategory) {
                    continue;
                }
                matchingBoxes.Add(ammoBox);
            }
            this.ammoBoxes = matchingBoxes;
        }
        /// <summary>
        /// Clears the per-round flags, then counts one more round since the last fire.
        /// </summary>
        public void OnNewRound() {
            ResetWeapon();
            ++roundsSinceLastFire;
        }

        /// <summary>
        /// Clears the firing flags. A weapon out of ammo is also disabled, while one with ammo
        /// keeps its current IsEnabled value.
        /// </summary>
        public void ResetWeapon() {
            this.HasFired = false;
            this.HasPreFired = false;
            this.FiringComplete = false;
            if (!HasAmmo) {
                this.IsEnabled = false;
            }
            if (this.weaponRep != null) {
                this.weaponRep.ResetWeaponEffect();
            }
        }

        /// <summary>
        /// Enables only when not disabled and with ammo, using the same ammo test as HasAmmo;
        /// otherwise IsEnabled is left unchanged.
        /// </summary>
        public void EnableWeapon() {
            bool enabled = !this.IsDisabled;
            bool hasAmmo = this.AmmoCategory == AmmoCategory.NotSet || this.CurrentAmmo > 0;
            if (enabled && hasAmmo) {
                this.IsEnabled = true;
            }
        }

        public void DisableWeapon() {
            this.IsEnabled = false;
        }

        /// <summary>
        /// Expects PreFireWeapon to have run first; out of order it logs an error but still fires.
        /// Heat is truncated to int before going to the parent (7.5 becomes 7), then on-fire
        /// floatie effects are published.
        /// </summary>
        public void FireWeapon() {
            if (!this.HasPreFired) {
                CombatGameState.gameInfoLogger.LogError($"Weapon {Name} has called FireWeapon without calling PreFireWeapon first.");
            }
            this.HasFired = true;
            this.parent.AddWeaponHeat(this, (int)this.HeatGenerated);
            ProcessOnFiredFloatieEffects();
        }

        /// <summary>
        /// Marks pre-fire and spends ammo; a repeat call logs an error but still spends ammo.
        /// Returns the shot count from DecrementAmmo.
        /// </summary>
        public int PreFireWeapon(int stackItemUID) {
            if (this.HasPreFired) {
                CombatGameState.gameInfoLogger.LogError($"Weapon {Name} has already pre fired! Has fired? {HasFired}");
            }
            this.HasPreFired = true;
            int i = this.DecrementAmmo(stackItemUID);
            return i;
        }

        /// <summary>
        /// Only resets the rounds-since-fire counter; the per-round flags are left for ResetWeapon.
        /// </summary>
        public void CompleteFiring() {
            this.roundsSinceLastFire = 0;
        }

        /// <summary>
        /// Publishes one floatie for each floatie effect on this weapon that triggers on weapon
        /// fire. It uses the effect's details text and buff or debuff nature, with the parent as
        /// both source and target.
        /// </summary>
        private void ProcessOnFiredFloatieEffects() {
            List<Effect> effects = combat.EffectManager.GetAllEffectsTargeting(this);
            for (int i = 0; i < effects.Count; ++i) {
                if (effects[i].EffectData.effectType == EffectType.FloatieEffect
                    && effects[i].EffectData.targetingData.effectTriggerType == EffectTriggerType.OnWeaponFire) {
                    combat.MessageCenter.PublishMessage(new FloatieMessage(parent.GUID, parent.GUID, effects[i].EffectData.Description.Details,
                        (effects[i].EffectData.nature == EffectNature.Buff ? FloatieMessage.MessageNature.Buff : FloatieMessage.MessageNature.Debuff)));
                }
            }
        }

        public void FlagAsComplete() {
            this.FiringComplete = true;
        }

        /// <summary>
        /// Returns how many shots can be fired. Weapons without an ammo category, and turret
        /// weapons, spend nothing and return ShotsWhenFired. Otherwise internal ammo is spent
        /// first, then boxes in list order. Example: 6 shots with 2 internal and boxes of 3 and 5
        /// empties internal and the first box, leaves 4 in the second, and returns 6. With 2
        /// internal and a single box of 3, it returns 5.
        /// </summary>
        public int DecrementAmmo(int stackItemUID) {
            int numRequired = this.ShotsWhenFired; // get the number of shots in case we overwrite it below
            if (this.AmmoCategory == AmmoCategory.NotSet || (parent != null && parent is Turret))
                return numRequired;
            if (this.InternalAmmo >= numRequired) {
                this.StatCollection.ModifyStat<int>(this.uid, stackItemUID, "InternalAmmo",
                    StatCollection.StatOperation.Int_Subtract, numRequired, -1, true);
                numRequired = 0;
            } else {
                numRequired -= this.InternalAmmo;
                this.StatCollection.ModifyStat<int>(this.uid, stackItemUID, "InternalAmmo", StatCollection.StatOperation.Set, 0);
            }
            if (numRequired > 0) {
                for (int index = 0; index < this.ammoBoxes.Count; ++index) {
                    AmmunitionBox ammoBox = this.ammoBoxes[index];
                    if (ammoBox.CurrentAmmo >= numRequired) {
                        ammoBox.StatCollection.ModifyStat<int>(this.uid, stackItemUID, "CurrentAmmo",
                            StatCollection.StatOperation.Int_Subtract, numRequired, -1, true);
                        numRequired = 0;
                    } else {
                        numRequired -= ammoBox.CurrentAmmo;
                        ammoBox.StatCollection.ModifyStat<int>(this.uid, stackItemUID, "CurrentAmmo", StatCollection.StatOperation.Set, 0);
                    }
                    if (numRequired <= 0)
                        break;
                }
            }
            return this.ShotsWhenFired - numRequired;
        }

        /// <summary>
        /// Builds a new def field by field from weaponDef, so live stat changes are not carried
        /// over.
        /// </summary>
        public WeaponDef ToWeaponDef() {
            WeaponDef def = new WeaponDef(this.weaponDef.Description, this.weaponDef.BonusValueA, this.weaponDef.BonusValueB,
                this.weaponDef.PrefabIdentifier, this.weaponDef.InventorySize, this.weaponDef.Tonnage,
                this.weaponDef.AllowedLocations, this.weaponDef.DisallowedLocations, this.weaponDef.Category,
                this.weaponDef.Type, this.weaponDef.WeaponSubType,
                this.weaponDef.AmmoCategory, this.weaponDef.MinRange, this.weaponDef.MaxRange,
                this.weaponDef.RangeSplit, this.weaponDef.StartingAmmoCapacity,
                this.weaponDef.HeatGenerated, this.weaponDef.Damage, this.weaponDef.OverheatedDamageMultiplier, 
                this.weaponDef.DamageVariance,
                this.weaponDef.HeatDamage, this.weaponDef.AccuracyModifier, this.weaponDef.CriticalChanceMultiplier,
                this.weaponDef.AOECapable, this.weaponDef.IndirectFireCapable, this.weaponDef.RefireModifier,
                this.weaponDef.ShotsWhenFired, this.weaponDef.ProjectilesPerShot,
                this.weaponDef.AttackRecoil, this.weaponDef.Instability, this.weaponDef.WeaponEffectID, this.weaponDef.statusEffects, this.weaponDef.ComponentTags);
            return def;
        }

        /// <summary>
        /// Points the weapon at a different mech ref, then resets the stat collection and calls
        /// Init so stats are reseeded from the new def. The location lookup needs a Mech parent.
        /// </summary>
        public void FromWeaponRef(MechComponentRef mcRef) {
            this.baseComponentRef = mcRef;
            this.mechComponentRef = mcRef;
            this.componentDef = mcRef.Def;
            this.locationDef = ((Mech)parent).MechDef.GetChassisLocationDef(mcRef.MountedLocation);
            this.location = (int)mcRef.MountedLocation;

            this.statCollection.Reset(false);
            this.Init();
        }

        /// <summary>
        /// Vehicle version of the same re-pointing; the location lookup needs a Vehicle parent.
        /// </summary>
        public void FromWeaponRef(VehicleComponentRef vcRef) {
            this.baseComponentRef = vcRef;
            this.vehicleComponentRef = vcRef;
            this.componentDef = vcRef.Def;
            this.vehicleLocationDef = ((Vehicle)parent).VehicleDef.GetChassisLocationDef(vcRef.MountedLocation);
            this.location = (int)vcRef.MountedLocation;

            this.statCollection.Reset(false);
            this.Init();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate() {
            // The template uses the mech constructor with no parent or combat, which takes the
            // empty LocationDef path.
            return JSONSerializationUtility.ToJSON(new Weapon((Mech)null, null, new MechComponentRef(), "0"));
        }

        /// <summary>
        /// Actor targets also need line of sight from the parent. The line-of-fire check then uses
        /// the parent's current position and rotation.
        /// </summary>
        public bool WillFireAtTarget(ICombatant target) {
            if (target is AbstractActor && !this.parent.HasLOSToTargetUnit(target as AbstractActor))
                return false;
            return this.WillFireAtTargetFromPosition(target, this.parent.CurrentPosition, this.parent.CurrentRotation);
        }

        /// <summary>
        /// Assumes the attacker faces the target: the rotation looks from the given position toward
        /// the target's current position.
        /// </summary>
        public bool WillFireAtTargetFromPosition(ICombatant target, Vector3 position) {
            return this.WillFireAtTargetFromPosition(target, position, Quaternion.LookRotation(target.CurrentPosition - position));
        }

        /// <summary>
        /// Disabled or empty weapons fail at once. Otherwise the LOF cache decides, using max range
        /// and whether indirect fire is allowed.
        /// </summary>
        public bool WillFireAtTargetFromPosition(ICombatant target, Vector3 position, Quaternion rotation) {
            if (IsDisabled)
                return false;
            if (this.HasAmmo == false)
                return false;
            return combat.LOFCache.UnitHasLOFToTargetAtTargetPosition(this.parent, target, this.MaxRange, position, rotation,
                target.CurrentPosition, target.CurrentRotation, this.IndirectFireCapable);
        }

        /// <summary>
        /// Melee weapons request a Normal melee chance and others NotSet. When evasion is baked in
        /// and the target is evasive, the chance is scaled by the chance of not dodging, and
        /// non-actor targets dodge at 0. For example, 0.8 to hit with 0.25 dodge gives 0.6.
        /// </summary>
        public float GetToHitFromPosition(ICombatant target, int numTargets, Vector3 attackPosition, Vector3 targetPosition, bool bakeInEvasiveModifier, bool targetIsEvasive, bool isMoraleAttack = false) {
            MeleeAttackType meleeAttackType = this.Type == WeaponType.Melee ? MeleeAttackType.Normal : MeleeAttackType.NotSet;
            float chance = combat.ToHit.GetToHitChance(
                this.parent, this, target, attackPosition, targetPosition, numTargets, meleeAttackType, isMoraleAttack);
            if (bakeInEvasiveModifier && targetIsEvasive) {
                float dodgeChance = 0;

                if (target is AbstractActor) {
                    dodgeChance = (target as AbstractActor).DodgeChance(this.parent, this);
                }

                float nonDodgeChance = 1f - dodgeChance;
                chance *= nonDodgeChance;
            }
            return chance;
        }

        public override void Hydrate(BattleTech.Save.Test.SerializableReferenceContainer References) {
            base.Hydrate(References);
        }

        public override void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer RefContainer) {
            base.Dehydrate(RefContainer);
        }
    }
}
