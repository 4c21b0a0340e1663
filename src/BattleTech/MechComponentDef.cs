/*
 * Holds the shared data of a mountable part and maps a part to its UI colour and hardpoint icon.
 * Values arrive through the full constructor or the copy constructor, and the protected setters
 * leave later changes to this class and its subclasses. Both static lookups test the def first as
 * a WeaponDef, then as an AmmunitionBoxDef whose Ammo is resolved, and otherwise fall back to the
 * equipment entry. They read UIManager.Instance's look-and-colour constants, so a UIManager must
 * exist before either is called with a non-null def.
 */
using BattleTech.Serialization;
using BattleTech.UI;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// What every mountable part has: its description, kind, size, tonnage, allowed locations,
    /// bonus texts, tags and status effects.
    /// </summary>
    [SerializableContract("MechComponentDef")]
    public class MechComponentDef
    {
        /// <summary>
        /// A def built this way has every property at its default (null, zero, false) until
        /// something fills it.
        /// </summary>
        public MechComponentDef()
        {
        }

        /// <summary>
        /// Stores every argument as given, with no checks; effectData becomes statusEffects and may
        /// be null.
        /// </summary>
        public MechComponentDef(ComponentType componentType, MechComponentType componentSubType, EffectData[] effectData, TagSet componentTags,
            DescriptionDef description, string BonusValueA, string BonusValueB, string prefabIdentifier, int inventorySize, float tonnage,
            ChassisLocations allowedLocations, ChassisLocations disallowedLocations, bool criticalComponent)
        {
            this.ComponentType = componentType;
            this.ComponentSubType = componentSubType;
            this.statusEffects = effectData;
            this.ComponentTags = componentTags;
            this.Description = description;
            this.BonusValueA = BonusValueA;
            this.BonusValueB = BonusValueB;
            this.PrefabIdentifier = prefabIdentifier;
            this.InventorySize = inventorySize;
            this.Tonnage = tonnage;
            this.AllowedLocations = allowedLocations;
            this.DisallowedLocations = disallowedLocations;
            this.CriticalComponent = criticalComponent;
        }

        public MechComponentDef(MechComponentDef def)
        {
            this.ComponentType = def.ComponentType;
            this.ComponentSubType = def.ComponentSubType;
            // The status effect array is shared with def rather than copied, so changing an
            // element through one def changes it for the other; tags and description get new
            // objects built from def's, with null kept as null.
            this.statusEffects = def.statusEffects;
            this.ComponentTags = def.ComponentTags == null ? null : new TagSet(def.ComponentTags);
            this.Description = def.Description == null ? null : new DescriptionDef(def.Description);
            this.BonusValueA = def.BonusValueA;
            this.BonusValueB = def.BonusValueB;
            this.PrefabIdentifier = def.PrefabIdentifier;
            this.InventorySize = def.InventorySize;
            this.Tonnage = def.Tonnage;
            this.AllowedLocations = def.AllowedLocations;
            this.DisallowedLocations = def.DisallowedLocations;
            this.CriticalComponent = def.CriticalComponent;
        }

        /// <summary>
        /// Of the properties declared here, only Description carries the save-game serialization
        /// attribute.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public DescriptionDef Description { get; protected set; }

        public string BonusValueA { get; protected set; }

        public string BonusValueB { get; protected set; }

        public ComponentType ComponentType { get; protected set; }

        public MechComponentType ComponentSubType { get; protected set; }

        public string PrefabIdentifier { get; protected set; }

        public int InventorySize { get; protected set; }

        public float Tonnage { get; protected set; }

        public ChassisLocations AllowedLocations { get; protected set; }

        public ChassisLocations DisallowedLocations { get; protected set; }

        public bool CriticalComponent { get; protected set; }

        public TagSet ComponentTags { get; protected set; }

        /// <summary>
        /// Unlike the properties, this is a public field and can be replaced from outside; copies
        /// made by the copy constructor share the same array.
        /// </summary>
        public EffectData[] statusEffects;

        /// <summary>
        /// The UI colour of a part: by weapon category, by the ammunition's category for an
        /// ammunition box, Equipment otherwise; White for null.
        /// </summary>
        public static UIColor GetUIColor(MechComponentDef def)
        {
            // A null def gets White here, while GetComponentTypeIconAsset returns null for it.
            if (def == null) return UIColor.White;
            var constants = UIManager.Instance.UILookAndColorConstants;
            WeaponDef weaponDef = def as WeaponDef;
            if (weaponDef != null)
            {
                switch (weaponDef.Category)
                {
                    case WeaponCategory.Ballistic: return constants.Ballistic.UIColor;
                    case WeaponCategory.Energy: return constants.Energy.UIColor;
                    case WeaponCategory.Missile: return constants.Missile.UIColor;
                    case WeaponCategory.AntiPersonnel: return constants.Small.UIColor;
                }
                // A weapon whose category is none of the four listed cases gets the equipment
                // colour.
                return constants.Equipment.UIColor;
            }
            AmmunitionBoxDef box = def as AmmunitionBoxDef;
            // An ammunition box whose Ammo is not resolved skips the switch and gets the equipment
            // colour, as do ammunition categories not listed and every other kind of part.
            if (box != null && box.Ammo != null)
            {
                switch (box.Ammo.Category)
                {
                    case AmmoCategory.AC2:
                    case AmmoCategory.AC5:
                    case AmmoCategory.AC10:
                    case AmmoCategory.AC20:
                    case AmmoCategory.GAUSS: return constants.Ballistic.UIColor;
                    case AmmoCategory.LRM:
                    case AmmoCategory.SRM: return constants.Missile.UIColor;
                    // Flamer ammunition takes the small-weapon colour here, but the energy icon in
                    // GetComponentTypeIconAsset.
                    case AmmoCategory.Flamer:
                    case AmmoCategory.MG:
                    case AmmoCategory.AMS: return constants.Small.UIColor;
                }
            }
            return constants.Equipment.UIColor;
        }

        /// <summary>
        /// The hardpoint icon of a part, chosen as GetUIColor chooses its colour.
        /// </summary>
        public static SVGImporter.SVGAsset GetComponentTypeIconAsset(MechComponentDef def)
        {
            if (def == null) return null;
            var constants = UIManager.Instance.UILookAndColorConstants;
            WeaponDef weaponDef = def as WeaponDef;
            if (weaponDef != null)
            {
                switch (weaponDef.Category)
                {
                    case WeaponCategory.Ballistic: return constants.BallisticHardpointIcon;
                    case WeaponCategory.Energy: return constants.EnergyHardpointIcon;
                    case WeaponCategory.Missile: return constants.MissileHardpointIcon;
                    case WeaponCategory.AntiPersonnel: return constants.SmallHardpointIcon;
                }
                // As in GetUIColor, an unlisted weapon category falls back to the general
                // equipment icon.
                return constants.GeneralEquipIcon;
            }
            AmmunitionBoxDef box = def as AmmunitionBoxDef;
            if (box != null && box.Ammo != null)
            {
                switch (box.Ammo.Category)
                {
                    case AmmoCategory.AC2:
                    case AmmoCategory.AC5:
                    case AmmoCategory.AC10:
                    case AmmoCategory.AC20:
                    case AmmoCategory.GAUSS: return constants.BallisticHardpointIcon;
                    // Flamer ammunition maps to the energy icon, unlike its small-weapon colour in
                    // GetUIColor.
                    case AmmoCategory.Flamer: return constants.EnergyHardpointIcon;
                    case AmmoCategory.LRM:
                    case AmmoCategory.SRM: return constants.MissileHardpointIcon;
                    case AmmoCategory.MG:
                    case AmmoCategory.AMS: return constants.SmallHardpointIcon;
                }
            }
            // Reached only by parts that are neither weapons nor ammunition boxes with a listed
            // category, so jump jets get their own icon and everything else gets the general one.
            if (def.ComponentType == ComponentType.JumpJet) return constants.JumpjetEquipIcon;
            return constants.GeneralEquipIcon;
        }

        public override string ToString()
        {
            // Without a description, object.ToString supplies the type name instead of an id.
            return this.Description == null ? base.ToString() : this.Description.Id;
        }
    }
}
