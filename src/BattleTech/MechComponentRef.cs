/*
 * Ties an installed component to the chassis location it is mounted in. It also maps a component
 * to the UI color and hardpoint icon shown for it. Both lookups share one decision path, with
 * every result taken from the UI manager's look-and-color constants. Weapons are sorted by weapon
 * category, ammunition boxes by the category of the ammo they hold, and everything else falls to
 * general equipment. Save, Load and Size extend the base serialization by writing the mounted
 * location as its enum name after the base data, so Load reads in that same order.
 */
using System;
using UnityEngine;
using BattleTech.Serialization;
using BattleTech.UI;
using ZENVORIA.Util;

namespace BattleTech
{
	[SerializableContract("MechComponentRef")]
	public class MechComponentRef: BaseComponentRef
	{
		/// <summary>
		/// The private setter means the location changes only through the constructors, SetData and
		/// Load.
		/// </summary>
		[SerializableMember(SerializationTarget.SaveGame)]
		public ChassisLocations MountedLocation { get; private set; }

        public MechComponentRef() { }

        /// <summary>
        /// HardpointSlot defaults to -1 and damage to Functional. The mounted location is the only
        /// state added beyond the base.
        /// </summary>
        public MechComponentRef(string ID, string simGameUID, ComponentType type, ChassisLocations loc, int HardpointSlot = -1, ComponentDamageLevel DamageLevel = ComponentDamageLevel.Functional) : base(ID, simGameUID, type, HardpointSlot, DamageLevel)
        {
            this.MountedLocation = loc;
        }

        /// <summary>
        /// The base copies the shared state with the given simGameUID, which is null by default;
        /// only the mounted location is copied here.
        /// </summary>
        public MechComponentRef(MechComponentRef other, string simGameUID = null) : base(other, simGameUID)
        {
            this.MountedLocation = other.MountedLocation;
        }

        /// <summary>
        /// Picks the display color from the component's definition. A weapon's color follows its
        /// category, and an ammo box matches the weapon family of its ammo.
        /// </summary>
        public static UIColor GetUIColor(MechComponentRef componentRef)
        {
            // Default color
            UIColor result = UIColor.White;

            // A null reference returns white rather than throwing.
            if (componentRef == null)
            {
                return result;
            }

            // Both casts are done up front. Only the one that fits ComponentDefType is used below.
            WeaponDef weaponDef = componentRef.Def as WeaponDef;
            AmmunitionBoxDef asBox = componentRef.Def as AmmunitionBoxDef;
            if (asBox != null)
            {
                // This runs before the ammunition branch reads asBox.Ammo, so that branch sees
                // whatever refreshAmmo sets.
                asBox.refreshAmmo(componentRef.DataManager);
            }

            if (componentRef.ComponentDefType == ComponentType.Weapon)
            {
                switch (weaponDef.Category)
                {
                    case WeaponCategory.Ballistic:
                        result = UIManager.Instance.UILookAndColorConstants.Ballistic.UIColor;
                        break;
                    case WeaponCategory.Energy:
                        result = UIManager.Instance.UILookAndColorConstants.Energy.UIColor;
                        break;
                    case WeaponCategory.Missile:
                        result = UIManager.Instance.UILookAndColorConstants.Missile.UIColor;
                        break;
                    // Anti-personnel weapons share the Small color with flamer, machine-gun and
                    // AMS ammo.
                    case WeaponCategory.AntiPersonnel:
                        result = UIManager.Instance.UILookAndColorConstants.Small.UIColor;
                        break;
                    default:
                        result = UIManager.Instance.UILookAndColorConstants.Equipment.UIColor;
                        break;
                }
            }
            else if (componentRef.ComponentDefType == ComponentType.AmmunitionBox)
            {

                AmmunitionDef ammoDef = asBox.Ammo;
                if (ammoDef != null)
                {
                    // For example, an SRM box resolves to the Missile color, which is the same
                    // color a Missile weapon gets.
                    switch (ammoDef.Category)
                    {
                        case AmmoCategory.AC2:
                        case AmmoCategory.AC5:
                        case AmmoCategory.AC10:
                        case AmmoCategory.AC20:
                        case AmmoCategory.GAUSS:
                            result = UIManager.Instance.UILookAndColorConstants.Ballistic.UIColor;
                            break;
                        // Flamer ammo gets the Small color here but the energy icon in
                        // GetComponentTypeIconAsset.
                        case AmmoCategory.Flamer:
                            result = UIManager.Instance.UILookAndColorConstants.Small.UIColor;
                            break;
                        case AmmoCategory.LRM:
                        case AmmoCategory.SRM:
                            result = UIManager.Instance.UILookAndColorConstants.Missile.UIColor;
                            break;
                        case AmmoCategory.MG:
                        case AmmoCategory.AMS:
                            result = UIManager.Instance.UILookAndColorConstants.Small.UIColor;
                            break;
                        default:
                            result = UIManager.Instance.UILookAndColorConstants.Equipment.UIColor;
                            break;
                    }
                }
                else
                {
                    // A box whose Ammo is still null after the refresh falls back to the equipment
                    // color.
                    result = UIManager.Instance.UILookAndColorConstants.Equipment.UIColor;
                }

            }
            else
            {
                result = UIManager.Instance.UILookAndColorConstants.Equipment.UIColor;
            }

            return result;
        }

        /// <summary>
        /// Follows the same branching as GetUIColor but returns a hardpoint icon, and null for a
        /// null reference.
        /// </summary>
        public static SVGImporter.SVGAsset GetComponentTypeIconAsset(MechComponentRef componentRef)
        {
            SVGImporter.SVGAsset result = null;

            if (componentRef == null)
            {
                return result;
            }

            WeaponDef weaponDef = componentRef.Def as WeaponDef;
            AmmunitionBoxDef asBox = componentRef.Def as AmmunitionBoxDef;
            if (asBox != null)
            {
                // The ammo is refreshed before the ammunition branch reads asBox.Ammo, just as in
                // GetUIColor.
                asBox.refreshAmmo(componentRef.DataManager);
            }

            if (componentRef.ComponentDefType == ComponentType.Weapon)
            {
                switch (weaponDef.Category)
                {
                    case WeaponCategory.Ballistic:
                        result = UIManager.Instance.UILookAndColorConstants.BallisticHardpointIcon;
                        break;
                    case WeaponCategory.Energy:
                        result = UIManager.Instance.UILookAndColorConstants.EnergyHardpointIcon;
                        break;
                    case WeaponCategory.Missile:
                        result = UIManager.Instance.UILookAndColorConstants.MissileHardpointIcon;
                        break;
                    case WeaponCategory.AntiPersonnel:
                        result = UIManager.Instance.UILookAndColorConstants.SmallHardpointIcon;
                        break;
                    default:
                        result = UIManager.Instance.UILookAndColorConstants.GeneralEquipIcon;
                        break;
                }
            }
            else if (componentRef.ComponentDefType == ComponentType.AmmunitionBox)
            {
                AmmunitionDef ammoDef = asBox.Ammo;
                if (ammoDef != null)
                {
                    switch (ammoDef.Category)
                    {
                        case AmmoCategory.AC2:
                        case AmmoCategory.AC5:
                        case AmmoCategory.AC10:
                        case AmmoCategory.AC20:
                        case AmmoCategory.GAUSS:
                            result = UIManager.Instance.UILookAndColorConstants.BallisticHardpointIcon;
                            break;
                        case AmmoCategory.Flamer:
                            // Flamer ammo shows the energy icon, while its color in GetUIColor is
                            // Small.
                            result = UIManager.Instance.UILookAndColorConstants.EnergyHardpointIcon;
                            break;
                        case AmmoCategory.LRM:
                        case AmmoCategory.SRM:
                            result = UIManager.Instance.UILookAndColorConstants.MissileHardpointIcon;
                            break;
                        case AmmoCategory.MG:
                        case AmmoCategory.AMS:
                            result = UIManager.Instance.UILookAndColorConstants.SmallHardpointIcon;
                            break;
                        default:
                            result = UIManager.Instance.UILookAndColorConstants.GeneralEquipIcon;
                            break;
                    }
                }
                else
                {
                    result = UIManager.Instance.UILookAndColorConstants.GeneralEquipIcon;
                }
            }
            else if (componentRef.ComponentDefType == ComponentType.JumpJet)
            {
                // Jump jets are the only kind beyond weapons and ammo with an icon of their own.
                // Heat sinks and all other kinds use the general icon.
                result = UIManager.Instance.UILookAndColorConstants.JumpjetEquipIcon;
            }
            else if (componentRef.ComponentDefType == ComponentType.HeatSink)
            {
                result = UIManager.Instance.UILookAndColorConstants.GeneralEquipIcon;
            }
            else
            {
                result = UIManager.Instance.UILookAndColorConstants.GeneralEquipIcon;
            }

            return result;
        }

        /// <summary>
        /// The base sets the slot and damage level first, and then the location is replaced.
        /// </summary>
        public void SetData(ChassisLocations loc, int HardpointSlot, ComponentDamageLevel DamageLevel)
        {
            base.SetData(HardpointSlot, DamageLevel);
            this.MountedLocation = loc;
        }

        public override int Size()
        {
            // This size must match what Save writes: the base size plus the storage needed for the
            // same location name string.
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(MountedLocation.ToString());
        }

        public override bool ShouldSave()
        {
            // Adds no condition of its own, so the base alone decides whether this is saved.
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // The location is written by name rather than by number, so Load must parse a name in
            // the same position, right after the base data.
            stream.PutString(this.MountedLocation.ToString());
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Enum.Parse throws if the stored string is not a valid ChassisLocations name.
            this.MountedLocation = (ChassisLocations)Enum.Parse(typeof(ChassisLocations), stream.GetString());
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }
	}
}
