/*
 * Holds a weapon definition's stats, set either through the long constructor or by FromJSON from
 * data text. The range properties read MinRange, RangeSplit and MaxRange, and FromJSON fills a
 * missing status effect list and missing range bands, so those reads find arrays. Its dependency
 * hooks keep the data manager they are given and report completion at once.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A weapon: damage, heat, ranges (min / short / medium / long / max), accuracy and the ammo it
    /// uses.
    /// </summary>
    [SerializableContract("WeaponDef")]
    public class WeaponDef : MechComponentDef, IJsonTemplated, BattleTech.Data.DataManager.ILoadDependencies
    {
        public WeaponDef()
        {
        }

        /// <summary>
        /// The fixed arguments mark this as a weapon in both component type enums for the base
        /// component; the remaining arguments are copied into the properties below.
        /// </summary>
        public WeaponDef(DescriptionDef description, string BonusValueA, string BonusValueB, string prefabIdentifier, int inventorySize, float tonnage,
            ChassisLocations allowedLocations, ChassisLocations disallowedLocations, WeaponCategory category, WeaponType type, WeaponSubType weaponSubType,
            AmmoCategory ammoCategory, float minRange, float maxRange, float[] rangeSplit, int startingAmmoCapacity, int heatGenerated, float damage,
            float overheatedDamageMultiplier, int damageVariance, float heatDamage, float accuracyModifier, float criticalChanceMultiplier, bool aoeCapable,
            bool indirectFireCapable, int refireModifier, int shotsWhenFired, int projectilesPerShot, int attackRecoil, float instability, string weaponEffectID,
            EffectData[] statusEffects, ZENVORIA.Collections.TagSet componentTags)
            : base(ComponentType.Weapon, MechComponentType.Weapon, statusEffects, componentTags, description, BonusValueA, BonusValueB, prefabIdentifier,
                inventorySize, tonnage, allowedLocations, disallowedLocations, false)
        {
            this.Category = category;
            this.Type = type;
            this.WeaponSubType = weaponSubType;
            this.AmmoCategory = ammoCategory;
            this.MinRange = minRange;
            this.MaxRange = maxRange;
            // The bands are cloned, so later edits to the caller's array do not reach this
            // definition; a null array stays null, and the range properties then fall back to
            // MaxRange.
            this.RangeSplit = rangeSplit == null ? null : (float[])rangeSplit.Clone();
            this.StartingAmmoCapacity = startingAmmoCapacity;
            this.HeatGenerated = heatGenerated;
            this.Damage = damage;
            this.OverheatedDamageMultiplier = overheatedDamageMultiplier;
            this.DamageVariance = damageVariance;
            this.HeatDamage = heatDamage;
            this.AccuracyModifier = accuracyModifier;
            this.CriticalChanceMultiplier = criticalChanceMultiplier;
            this.AOECapable = aoeCapable;
            this.IndirectFireCapable = indirectFireCapable;
            this.RefireModifier = refireModifier;
            this.ShotsWhenFired = shotsWhenFired;
            this.ProjectilesPerShot = projectilesPerShot;
            this.AttackRecoil = attackRecoil;
            this.Instability = instability;
            this.WeaponEffectID = weaponEffectID;
        }

        public WeaponCategory Category { get; private set; }
        public WeaponType Type { get; private set; }
        public WeaponSubType WeaponSubType { get; private set; }
        public AmmoCategory AmmoCategory { get; private set; }
        public int StartingAmmoCapacity { get; private set; }
        public int HeatGenerated { get; private set; }
        public float Damage { get; private set; }
        public float OverheatedDamageMultiplier { get; private set; }
        /// <summary>
        /// The constructor sets neither this nor EvasivePipsIgnored, so definitions built with it
        /// keep zero for both.
        /// </summary>
        public float EvasiveDamageMultiplier { get; private set; }
        public float EvasivePipsIgnored { get; private set; }
        public int DamageVariance { get; private set; }
        public float HeatDamage { get; private set; }
        public float AccuracyModifier { get; private set; }
        public float CriticalChanceMultiplier { get; private set; }
        public bool AOECapable { get; private set; }
        public bool IndirectFireCapable { get; private set; }
        public float[] RangeSplit { get; private set; }
        public int RefireModifier { get; private set; }
        public float MinRange { get; private set; }
        public float MaxRange { get; private set; }
        public int ShotsWhenFired { get; private set; }
        public int ProjectilesPerShot { get; private set; }
        public int AttackRecoil { get; private set; }
        public float Instability { get; private set; }
        public string WeaponEffectID { get; private set; }

        /// <summary>
        /// MinRange, then the three RangeSplit bands, then MaxRange.
        /// </summary>
        public float ShortRange { get { return this.RangeSplit != null && this.RangeSplit.Length > 0 ? this.RangeSplit[0] : this.MaxRange; } }
        /// <summary>
        /// Each band reads its own index and falls back to MaxRange when RangeSplit is shorter:
        /// with RangeSplit {90, 180} and MaxRange 270, Short is 90, Medium 180 and Long 270.
        /// </summary>
        public float MediumRange { get { return this.RangeSplit != null && this.RangeSplit.Length > 1 ? this.RangeSplit[1] : this.MaxRange; } }
        public float LongRange { get { return this.RangeSplit != null && this.RangeSplit.Length > 2 ? this.RangeSplit[2] : this.MaxRange; } }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<WeaponDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<WeaponDef>(this, json);
            // Data that omits the status effects gets an empty array, so callers can loop over it
            // without a null check.
            if (this.statusEffects == null)
            {
                this.statusEffects = new EffectData[0];
            }
            // Missing bands become three copies of MaxRange: a MaxRange of 600 gives Short, Medium
            // and Long of 600, so every band equals the full reach.
            if (this.RangeSplit == null)
            {
                this.RangeSplit = new float[] { this.MaxRange, this.MaxRange, this.MaxRange };
            }
        }

        public string GenerateJSONTemplate()
        {
            // A default-constructed definition, so the template shows the serialized members at
            // their default values.
            return JSONSerializationUtility.ToJSON<WeaponDef>(new WeaponDef());
        }

        #region ILoadDependencies
        /// <summary>
        /// Excluded from JSON, so loading and saving the definition never touch the data manager
        /// reference.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private BattleTech.Data.DataManager dataManager;

        [Newtonsoft.Json.JsonIgnore]
        public BattleTech.Data.DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// Nothing further to load.
        /// </summary>
        public bool DependenciesLoaded(uint loadWeight)
        {
            return true;
        }

        /// <summary>
        /// Nothing to check, so load messages are ignored.
        /// </summary>
        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
        }

        /// <summary>
        /// Keeps the manager and calls onDependenciesLoaded synchronously, before returning; the
        /// load request is not used.
        /// </summary>
        public void RequestDependencies(BattleTech.Data.DataManager dataManager, System.Action onDependenciesLoaded, BattleTech.Data.DataManager.DataManagerLoadRequest loadRequest)
        {
            this.dataManager = dataManager;
            onDependenciesLoaded();
        }
        #endregion
    }
}
