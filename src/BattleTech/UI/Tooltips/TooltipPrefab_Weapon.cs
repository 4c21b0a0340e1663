/*
 * Fills a weapon tooltip from a WeaponDef, covering name, maker, model, tonnage, slots, cost,
 * damage, stability, heat, range class and distances, bonuses, details, owned quantity and icon.
 * SetData writes the text fields, then clears both icon images and tries the weapon's icon through
 * SetIcon. If that fails, it tries DEFAULT_ICON_NAME. SetIcon looks the name up in both the SVG
 * and sprite caches and prefers the vector asset. ForceRebuild lays out the body and content at
 * once after new data.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BattleTech;
using BattleTech.UI.TMProWrapper;
using BattleTech.Data;
using ZENVORIA.Collections;

namespace BattleTech.UI.Tooltips
{
    public class TooltipPrefab_Weapon : TooltipPrefab
    {
        /// <summary>
        /// Fallback icon name, tried when the weapon's own icon cannot be shown.
        /// </summary>
        private const string DEFAULT_ICON_NAME = "uixTxrIcon_atlas";
        [SerializeField]
        private SVGImporter.SVGImage svgImageComponent = null;
        [SerializeField]
        private Image imageComponent = null;
        [SerializeField]
        private TextMeshProUGUI type = null;
        [SerializeField]
        private TextMeshProUGUI manufacturer = null;
        [SerializeField]
        private TextMeshProUGUI weaponName = null;
        [SerializeField]
        private TextMeshProUGUI model = null;

        [SerializeField]
        private TextMeshProUGUI tonnage = null;
        [SerializeField]
        private TextMeshProUGUI slots = null;
        [SerializeField]
        private TextMeshProUGUI value = null;
        [SerializeField]
        private TextMeshProUGUI damage = null;
        [SerializeField]
        private TextMeshProUGUI heatDamage = null;
        [SerializeField]
        private TextMeshProUGUI stability = null;
        [SerializeField]
        private TextMeshProUGUI heat = null;
        [SerializeField]
        private TextMeshProUGUI rangeType = null;
        [SerializeField]
        private TextMeshProUGUI rangeMin = null;
        [SerializeField]
        private TextMeshProUGUI rangeMax = null;
        [SerializeField]
        private TextMeshProUGUI rangeOptimal = null;
        [SerializeField]
        private TextMeshProUGUI bonus = null;
        [SerializeField]
        private TextMeshProUGUI body = null;
        [SerializeField]
        private RectTransform bodyTextRect = null;
        [SerializeField]
        private RectTransform contentRect = null;

        [SerializeField]
        private TextMeshProUGUI quantity = null;

        public override bool SetData(object data)
        {
            // Only null is rejected; data of another non-null type throws InvalidCastException at
            // the cast below.
            if (data == null)
            {
                return false;
            }

            WeaponDef weaponDef = (WeaponDef)data;

            manufacturer.text = "( " + weaponDef.Description.Manufacturer + " )";
            weaponName.text = weaponDef.Description.UIName;
            model.text = "( " + weaponDef.Description.Model + " )";
            tonnage.text = weaponDef.Tonnage.ToString();
            slots.text = weaponDef.InventorySize.ToString();
            value.text = SimGameState.GetCBillString(weaponDef.Description.Cost);

            // Multi-shot weapons show the count after both values: Damage 5 with 4 shots gives "5
            // ( x4 )".
            if (weaponDef.ShotsWhenFired > 1)
            {
                damage.text = weaponDef.Damage.ToString() + " ( x" + weaponDef.ShotsWhenFired.ToString() + " )";
                stability.text = weaponDef.Instability.ToString() + " ( x" + weaponDef.ShotsWhenFired.ToString() + " )";
            }
            else
            {
                damage.text = weaponDef.Damage.ToString();
                stability.text = weaponDef.Instability.ToString();
            }
            
            // Heat damage 10 shows "( 10 H )"; zero or less leaves the field blank.
            if (weaponDef.HeatDamage > 0)
            {
                heatDamage.text = "( " + weaponDef.HeatDamage.ToString() + " H )";
            }
            else
            {
                heatDamage.text = string.Empty;
            }

            heat.text = weaponDef.HeatGenerated.ToString();
            TagSet weaponTags = new TagSet(weaponDef.ComponentTags);
            // Tags are checked from longest range down and the first hit wins, so a weapon tagged
            // both range_long and range_close shows "Long"; with none of these tags it shows
            // "Unknown".
            if (weaponTags.Contains("range_extreme"))
            {
                rangeType.text = string.Format("Extreme");
            }
            else if (weaponTags.Contains("range_very-long"))
            {
                rangeType.text = string.Format("Very Long");
            }
            else if (weaponTags.Contains("range_long"))
            {
                rangeType.text = string.Format("Long");
            }
            else if (weaponTags.Contains("range_standard"))
            {
                rangeType.text = string.Format("Standard");
            }
            else if (weaponTags.Contains("range_close"))
            {
                rangeType.text = string.Format("Close");
            }
            else
            {
                rangeType.text = string.Format("Unknown");
            }
            rangeMin.text = "Min " + weaponDef.MinRange.ToString() + "m";
            // MinRange 90 and MediumRange 300 give "/  Optimal 300m  /"; with MinRange 0 the
            // leading slash is left off.
            rangeOptimal.text = "Optimal " + weaponDef.MediumRange.ToString() + "m  /";

            rangeMax.text = "Max " + weaponDef.MaxRange.ToString() + "m";
            if (weaponDef.MinRange > 0)
            {
                rangeOptimal.text = "/  " + rangeOptimal.text;
            }
            // Shows "-" only when both bonuses are empty; with one empty the joined text keeps a
            // stray space, such as "A ".
            if( string.IsNullOrEmpty( weaponDef.BonusValueA ) && string.IsNullOrEmpty( weaponDef.BonusValueB ) )
            {
                bonus.text = "-";
            }
            else
            {
                bonus.text = weaponDef.BonusValueA + " " + weaponDef.BonusValueB;
            }
            body.text = weaponDef.Description.Details;
            // Outside the simulation game there is no inventory, so quantity reads "INFINITE";
            // otherwise it counts undamaged items by ID and runtime type.
            SimGameState simState = UnityGameInstance.BattleTechGame.Simulation;
            if( simState != null )
            {
                int itemCount = simState.GetItemCount(weaponDef.Description.Id, weaponDef.GetType(), SimGameState.ItemCountType.UNDAMAGED_ONLY);
                quantity.text = itemCount.ToString();
            }
            else
            {
                quantity.text = "INFINITE";
            }
            // Both images are hidden first so the icon of the previous weapon does not stay on the
            // reused instance.
            DisableIcon();
            
            string icon = weaponDef.Description.Icon;
            if( !SetIcon( icon ) )
            {
                SetIcon( DEFAULT_ICON_NAME );
            }

            return true;
        }

        /// <summary>
        /// Returns false for an empty name or when neither image can show the icon; both images
        /// then stay as DisableIcon left them.
        /// </summary>
        private bool SetIcon( string icon )
        {
            if( string.IsNullOrEmpty( icon ) )
            {
                return false;
            }

            DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            SVGImporter.SVGAsset svgAsset = dataManager.SVGCache.GetAsset( icon );
            Sprite sprite = dataManager.SpriteCache.GetSprite( icon );
            if ( svgAsset != null && sprite != null)
            {
                Debug.LogError(string.Format("TooltipPrefab_Generic found a SVGAsset and Sprite using icon {0} to find a resource to use. Which one should be used? Currently, SVGAsset trumps Sprite.", icon));
            }
            
            // The vector asset wins when both it and its image component exist; if it was found
            // but that component is unassigned, the sprite is used instead.
            if( svgAsset != null && svgImageComponent != null )
            {
                svgImageComponent.enabled = true;
                svgImageComponent.vectorGraphics = svgAsset;
            }
            else if( sprite != null && imageComponent != null )
            {
                imageComponent.enabled = true;
                imageComponent.sprite = sprite;
            }
            else
            {
                Debug.LogError( string.Format( "TooltipPrefab_Generic was unable to display icon {0}. Found SVG Asset? {1}. Found Sprite? {2}", icon, svgAsset != null, sprite != null ) );
                return false;
            }
            return true;
        }

        public override void ForceRebuild()
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(bodyTextRect);
            LayoutRebuilder.ForceRebuildLayoutImmediate(contentRect);
            base.ForceRebuild();
        }

        private void DisableIcon()
        {
            if (svgImageComponent != null)
            {
                svgImageComponent.enabled = false;
            }
            if (imageComponent != null)
            {
                imageComponent.enabled = false;
            }
        }
    }
}
