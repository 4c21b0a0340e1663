/*
 * Fills a mech tooltip from a MechDef, showing chassis name, tonnage, class and variant, hardpoint
 * counts per weapon type, six rating bars, role, details and icon. SetData first totals the
 * hardpoints through SetHardpointData, because the hardpoint text fields read those counters. It
 * then runs the MechStatisticsRules calculations one after another and feeds each result to its
 * bar. ForceRebuild lays the text out again at once so the tooltip is sized to the new content.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BattleTech;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;

namespace BattleTech.UI.Tooltips
{
    public class TooltipPrefab_Mech : TooltipPrefab
    {
        [SerializeField]
        TextMeshProUGUI TonnageField = null;
        [SerializeField]
        TextMeshProUGUI WeightField = null;
        [SerializeField]
        TextMeshProUGUI NameField = null;
        [SerializeField]
        TextMeshProUGUI VariantField = null;
        [SerializeField]
        TextMeshProUGUI BallisticHP = null;
        [SerializeField]
        TextMeshProUGUI EnergyHP = null;
        [SerializeField]
        TextMeshProUGUI MissileHP = null;
        [SerializeField]
        TextMeshProUGUI SupportHP = null;
        [SerializeField]
        TextMeshProUGUI JumpjetHP = null;
        [SerializeField]
        LanceStatGraphic FirepowerBar = null;
        [SerializeField]
        LanceStatGraphic HeatEffBar = null;
        [SerializeField]
        LanceStatGraphic AvgRangeBar = null;
        [SerializeField]
        LanceStatGraphic DurabilityBar = null;
        [SerializeField]
        LanceStatGraphic MeleeBar = null;
        [SerializeField]
        LanceStatGraphic MovementBar = null;
        [SerializeField]
        TextMeshProUGUI RoleField = null;
        [SerializeField]
        TextMeshProUGUI DetailsField = null;

        [SerializeField]
        RectTransform bodyTextRect = null;
        [SerializeField]
        RectTransform contentRect = null;

        [SerializeField]
        Image PNGImage = null;
        [SerializeField]
        SVGImporter.SVGImage SVGImage = null;
        const float CustomTextCushion = 50f;

        /// <summary>
        /// Counters live on the instance, which the manager reuses for every mech, so
        /// SetHardpointData must refill them on each call.
        /// </summary>
        int ballisticHardpoints = 0;
        int energyHardpoints = 0;
        int missileHardpoints = 0;
        int smallHardpoints = 0;
        int jumpjetHardpoints = 0;

        /// <summary>
        /// The as-cast yields null for null or any non-MechDef, so this returns false without
        /// touching any field.
        /// </summary>
        public override bool SetData(object data)
        {

            MechDef mechDef = data as MechDef;
            if (mechDef == null)
            {
                return false;
            }

            SetHardpointData(mechDef.Chassis);
            // With Tonnage 55 this reads "55 Tons"; the class and variant lines wrap their values
            // as "( Class: X )" and "( X )".
            TonnageField.text = string.Format("{0} Tons", mechDef.Chassis.Tonnage.ToString());
            WeightField.text = string.Format("( Class: {0} )", mechDef.Chassis.weightClass.ToString());
            NameField.text = mechDef.Chassis.Description.Name;
            VariantField.text = string.Format("( {0} )", mechDef.Chassis.VariantName);
            BallisticHP.text = ballisticHardpoints.ToString();
            EnergyHP.text = energyHardpoints.ToString();
            MissileHP.text = missileHardpoints.ToString();
            SupportHP.text = smallHardpoints.ToString();
            JumpjetHP.text = jumpjetHardpoints.ToString();

            // The same value/defColorValue pair is passed by ref through all six calculations,
            // starting at 0 and 1, so each call begins with whatever the previous one left in
            // them.
            float defColorValue = 1f;
            float value = 0f;
            MechStatisticsRules.CalculateFirepowerStat(mechDef, ref value, ref defColorValue);
            // Each bar receives the calculated value and color value with mech stat thresholds
            // turned off.
            FirepowerBar.SetValue(value, defColorValue, UseMechStatThresholds: false);
            MechStatisticsRules.CalculateHeatEfficiencyStat(mechDef, ref value, ref defColorValue);
            HeatEffBar.SetValue(value, defColorValue, UseMechStatThresholds: false);
            MechStatisticsRules.CalculateRangeStat(mechDef, ref value, ref defColorValue);
            AvgRangeBar.SetValue(value, defColorValue, UseMechStatThresholds: false);
            MechStatisticsRules.CalculateDurabilityStat(mechDef, ref value, ref defColorValue);
            DurabilityBar.SetValue(value, defColorValue, UseMechStatThresholds: false);
            MechStatisticsRules.CalculateMeleeStat(mechDef, ref value, ref defColorValue);
            MeleeBar.SetValue(value, defColorValue, UseMechStatThresholds: false);
            MechStatisticsRules.CalculateMovementStat(mechDef, ref value, ref defColorValue);
            MovementBar.SetValue(value, defColorValue, UseMechStatThresholds: false);

            RoleField.text = mechDef.Chassis.StockRole;
            DetailsField.text = mechDef.Description.Details;
            // Both images are optional; the raster image gets the chassis icon sprite from the
            // sprite cache, and the vector image is hidden so only that icon shows.
            if (PNGImage != null)
            {
                Sprite sprite = UnityGameInstance.BattleTechGame.DataManager.SpriteCache.GetSprite(mechDef.Chassis.Description.Icon);
                PNGImage.sprite = sprite;
            }
            if (SVGImage != null)
            {
                SVGImage.enabled = false;
            }
            return true;
        }

        /// <summary>
        /// Lays out the body text and content rects immediately, then the base, so sizes match the
        /// new text in the same frame instead of after Unity's next layout pass.
        /// </summary>
        public override void ForceRebuild()
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(bodyTextRect);
            LayoutRebuilder.ForceRebuildLayoutImmediate(contentRect);
            base.ForceRebuild();
        }

        /// <summary>
        /// Zeroes the counters, then passes the same ref counters for each of the eight locations
        /// from head to legs; the shown counts are what they hold after the last location. Jump
        /// jets come from MaxJumpjets, not from the locations.
        /// </summary>
        void SetHardpointData( ChassisDef chassis )
        {
            ballisticHardpoints = 0;
            energyHardpoints = 0;
            missileHardpoints = 0;
            smallHardpoints = 0;
            jumpjetHardpoints = 0;
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.Head, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.CenterTorso, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.LeftTorso, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.RightTorso, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.LeftArm, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.RightArm, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.LeftLeg, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            MechStatisticsRules.GetHardpointCountForLocation(chassis, ChassisLocations.RightLeg, ref ballisticHardpoints, ref energyHardpoints, ref missileHardpoints, ref smallHardpoints);
            jumpjetHardpoints = chassis.MaxJumpjets;
        }

    }
}
