/*
 * Models poorly maintained equipment as a permanent debuff. A static factory builds the effect
 * data, choosing a description tier and storing the multipliers 1 - armorReduction and 1 -
 * ammoReduction. The constructors capture the target's stat collection. When the effect begins, it
 * scales armour or structure stats, the internal ammo of weapons that use ammo, and each ammo
 * box's current ammo. A Mech, Vehicle, Turret or Building target each get their own routine. Each
 * stat's default and current value are both multiplied, and the current value is capped at the new
 * default. The other lifecycle hooks only defer to the base effect.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech

{
    [SerializableContract("PoorlyMaintainedEffect")]
    public class PoorlyMaintainedEffect : Effect
    {
        /// <summary>
        /// Parameterless constructor, kept private. It sets no stat collection, so the stat scaling
        /// needs one of the other constructors.
        /// </summary>
        private PoorlyMaintainedEffect()
        {
        }

        public PoorlyMaintainedEffect(CombatGameState combat, string effectID, int stackItemUID, ICombatant creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
            // Throws at construction if the target has no stat collection, so later stat lookups
            // can rely on it.
            this.initEffects(target, effectData);
        }

        public PoorlyMaintainedEffect(CombatGameState combat, string effectID, int stackItemUID, Team creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex) : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
            this.initEffects(target, effectData);
        }

        /// <summary>
        /// The reductions are fractions removed from the stat. For example, armorReduction 0.4
        /// picks the 50 description tier and stores armorMod 0.6.
        /// </summary>
        public static EffectData CreatePoorlyMaintainedEffectData(CombatGameConstants constants, float armorReduction, float ammoReduction)
        {
            EffectData effectData = new EffectData();
            BaseDescriptionDef baseDescriptionDef;
            // Strict thresholds: above 0.55 gives the 75 tier, above 0.3 up to 0.55 gives the 50
            // tier, and anything lower, including 0 or negative, gives the 25 tier.
            if (armorReduction > 0.55f)
            {
                baseDescriptionDef = constants.CombatUIConstants.PoorlyMaintained75Desc;
            }
            else if (armorReduction > 0.3f)
            {
                baseDescriptionDef = constants.CombatUIConstants.PoorlyMaintained50Desc;
            }
            else
            {
                baseDescriptionDef = constants.CombatUIConstants.PoorlyMaintained25Desc;
            }
            // Copies the name, details and icon of the chosen tier under the fixed ID
            // "PoorlyMaintained".
            effectData.Description = new BaseDescriptionDef("PoorlyMaintained", baseDescriptionDef.Name, baseDescriptionDef.Details, baseDescriptionDef.Icon);
            effectData.durationData = new EffectDurationData(-1, 1, true, false, false, false, false);
            effectData.effectType = EffectType.PoorlyMaintainedEffect;
            effectData.nature = EffectNature.Debuff;
            effectData.targetingData = new EffectTargetingData(EffectTriggerType.Passive, 0, 0, AbilityDef.SpecialRules.NotSet, EffectTargetType.Creator, 0f, false, false, false, true);
            // Stores multipliers rather than reductions. An ammoReduction of 0.25 becomes an
            // ammoMod of 0.75.
            effectData.poorlyMaintainedEffectData = new PoorlyMaintainedEffectData(1f - armorReduction, 1f - ammoReduction);
            return effectData;
        }

        /// <summary>
        /// The target's stat collection, captured at construction. It is used for armour and
        /// structure lookups; weapons and ammo boxes use their own collections.
        /// </summary>
        private StatCollection statCollection { get; set; }

        private void initEffects(ICombatant target, EffectData effectData)
        {
            this.statCollection = target.StatCollection;
            if (this.statCollection == null)
            {
                throw new ArgumentNullException("PoorlyMaintainedEffect: Couldn't find statCollection on " + target.DisplayName);
            }
        }

        private void ApplyEffectsToMech(Mech targetMech)
        {
            if (targetMech == null)
            {
                return;
            }
            // Goes through every ArmorLocation value, looking up each stat by the name the Mech
            // gives for that location. Lookups that return null are skipped inside
            // ApplyEffectsToStatistic.
            foreach (object location in Enum.GetValues(typeof(ArmorLocation)))
            {
                Statistic statistic = this.statCollection.GetStatistic(targetMech.GetStringForArmorLocation((ArmorLocation)location));
                this.ApplyEffectsToStatistic(statistic, this.effectData.poorlyMaintainedEffectData.armorMod);
            }
            using (List<Weapon>.Enumerator enumerator = targetMech.Weapons.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Weapon weapon = enumerator.Current;
                    // Only weapons whose AmmoCategory is set have their InternalAmmo scaled.
                    if (weapon.AmmoCategory != AmmoCategory.NotSet)
                    {
                        this.ApplyEffectsToStatistic(weapon.StatCollection.GetStatistic("InternalAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
                    }
                }
            }
            // Every ammo box has its CurrentAmmo scaled by the same ammo multiplier.
            foreach (AmmunitionBox ammunitionBox in targetMech.ammoBoxes)
            {
                this.ApplyEffectsToStatistic(ammunitionBox.StatCollection.GetStatistic("CurrentAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
            }
        }

        private void ApplyEffectsToVehicle(Vehicle targetVehicle)
        {
            if (targetVehicle == null)
            {
                return;
            }
            // Same pattern as the Mech routine, but over VehicleChassisLocations.
            foreach (object location in Enum.GetValues(typeof(VehicleChassisLocations)))
            {
                Statistic statistic = this.statCollection.GetStatistic(targetVehicle.GetStringForArmorLocation((VehicleChassisLocations)location));
                this.ApplyEffectsToStatistic(statistic, this.effectData.poorlyMaintainedEffectData.armorMod);
            }
            using (List<Weapon>.Enumerator enumerator = targetVehicle.Weapons.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Weapon weapon = enumerator.Current;
                    if (weapon.AmmoCategory != AmmoCategory.NotSet)
                    {
                        this.ApplyEffectsToStatistic(weapon.StatCollection.GetStatistic("InternalAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
                    }
                }
            }
            foreach (AmmunitionBox ammunitionBox in targetVehicle.ammoBoxes)
            {
                this.ApplyEffectsToStatistic(ammunitionBox.StatCollection.GetStatistic("CurrentAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
            }
        }

        private void ApplyEffectsToTurret(Turret targetTurret)
        {
            if (targetTurret == null)
            {
                return;
            }
            // Turrets have a single armour stat, looked up through the Structure location.
            Statistic statistic = this.statCollection.GetStatistic(targetTurret.GetStringForArmorLocation(BuildingLocation.Structure));
            this.ApplyEffectsToStatistic(statistic, this.effectData.poorlyMaintainedEffectData.armorMod);
            using (List<Weapon>.Enumerator enumerator = targetTurret.Weapons.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Weapon weapon = enumerator.Current;
                    if (weapon.AmmoCategory != AmmoCategory.NotSet)
                    {
                        this.ApplyEffectsToStatistic(weapon.StatCollection.GetStatistic("InternalAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
                    }
                }
            }
            foreach (AmmunitionBox ammunitionBox in targetTurret.ammoBoxes)
            {
                this.ApplyEffectsToStatistic(ammunitionBox.StatCollection.GetStatistic("CurrentAmmo"), this.effectData.poorlyMaintainedEffectData.ammoMod);
            }
        }

        private void ApplyEffectsToBuilding(Building targetBuilding)
        {
            if (targetBuilding == null)
            {
                return;
            }
            // Buildings get only their "Structure" stat scaled. Their weapons and ammo are not
            // touched.
            Statistic statistic = this.statCollection.GetStatistic("Structure");
            this.ApplyEffectsToStatistic(statistic, this.effectData.poorlyMaintainedEffectData.armorMod);
        }

        /// <summary>
        /// Multiplies both the current value and the default by mod, then caps the current value at
        /// the new default. For example, current 120 and default 100 with mod 0.5 become 60 and 50,
        /// so the current value ends at 50. The default is written before the value.
        /// </summary>
        private void ApplyEffectsToStatistic(Statistic stat, float mod)
        {
            if (stat == null)
            {
                return;
            }
            // Float stats keep the exact products.
            if (stat.CheckType(typeof(float)))
            {
                float newValue = stat.Value<float>() * mod;
                float newDefault = stat.DefaultValue<float>() * mod;
                if (newValue > newDefault)
                {
                    newValue = newDefault;
                }
                stat.DefaultVariant.SetData(newDefault);
                stat.SetValue(newValue);
                return;
            }
            if (stat.CheckType(typeof(int)))
            {
                // Int stats are computed as floats and then truncated. For example, 7 × 0.75 =
                // 5.25 is stored as 5.
                float newValue = stat.Value<int>() * mod;
                float newDefault = stat.DefaultValue<int>() * mod;
                if (newValue > newDefault)
                {
                    newValue = newDefault;
                }
                stat.DefaultVariant.SetData((int)newDefault);
                stat.SetValue((int)newValue);
                return;
            }
            // Any stat that is neither float nor int throws, naming the stat.
            throw new ArgumentException("PoorlyMaintainedEffect.ApplyEffectsToStatistic got an invalid statistic: " + stat.name);
        }

        /// <summary>
        /// Tries every target type. Each helper returns at once on null, so only the routine
        /// matching the actual target type does any work.
        /// </summary>
        public override void OnEffectBegin(bool skipLogging = false)
        {
            base.OnEffectBegin(skipLogging);
            Mech targetMech = this.target as Mech;
            Vehicle targetVehicle = this.target as Vehicle;
            Turret targetTurret = this.target as Turret;
            Building targetBuilding = this.target as Building;
            this.ApplyEffectsToMech(targetMech);
            this.ApplyEffectsToVehicle(targetVehicle);
            this.ApplyEffectsToTurret(targetTurret);
            this.ApplyEffectsToBuilding(targetBuilding);
        }

        public override void OnEffectPhaseBegin()
        {
            base.OnEffectPhaseBegin();
        }

        public override void OnEffectActivationEnd()
        {
            base.OnEffectActivationEnd();
        }

        /// <summary>
        /// Only defers to the base effect. Nothing in this class reverses the stat scaling done in
        /// OnEffectBegin.
        /// </summary>
        public override void OnEffectEnd(bool expired, bool skipLogging = false)
        {
            base.OnEffectEnd(expired, skipLogging);
        }

        public override void OnEffectRemoval(bool skipLogging = false)
        {
            base.OnEffectRemoval(skipLogging);
        }

        public override void OnEffectExpiration()
        {
            base.OnEffectExpiration();
        }

        /// <summary>
        /// Compares the base Target with the argument cast to AbstractActor. Any non-actor argument
        /// becomes null.
        /// </summary>
        public override bool CheckEffectTarget(object target)
        {
            return base.Target == (target as AbstractActor);
        }

        public override string ToString()
        {
            return this.effectData.Description.Details;
        }
    }
}
