/*
 * Drives the summary panel beside the 'Mech lab editor. It shows the active 'Mech's name, chassis
 * line, hardpoint counts, tonnage, cost and a set of alert icons, all read from the owning
 * MechLabPanel. Init must run first, because every other method reads mechLab. SetData fills the
 * static text, hides every alert and then calls RefreshInfo(true), which snapshots the starting
 * cost. Later RefreshInfo calls recompute hardpoints, tonnage and cost from the panel's location
 * widgets and inventory, so the cost delta is measured against that snapshot. Name editing is
 * handled by the rename, validation and filter methods, which all work on the same input field.
 */
using BattleTech.UI.Tooltips;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;


namespace BattleTech.UI
{
    public class MechLabMechInfoWidget : MonoBehaviour
    {
        [SerializeField] public HBSDOTweenToggle mechNicknameBtnToggleObj;
        [SerializeField] private TMP_InputField mechNickname;
        [SerializeField] private TextMeshProUGUI mechDetails;
        [SerializeField] private TextMeshProUGUI mechStockRole;
        [SerializeField] private MechUnitElementWidget mechIcon;
        [SerializeField] private ZENVORIATooltip stockRoleTooltip;

        [SerializeField] private TextMeshProUGUI totalTonnage;
        [SerializeField] private UIColorRefTracker totalTonnageColor;
        [SerializeField] private TextMeshProUGUI remainingTonnage;
        [SerializeField] private UIColorRefTracker remainingTonnageColor;

        /// <summary>
        /// Read by fixed index in GetTotalHardpoints: ballistic, energy, missile, small and
        /// jump-jet rows. The array needs at least five elements.
        /// </summary>
        [SerializeField] private MechLabHardpointElement[] hardpoints;

        [SerializeField] private GameObject genericAlert;
        [SerializeField] private GameObject overweightAlert;
        [SerializeField] private GameObject underweightAlert;
        [SerializeField] private GameObject missingWeaponAlert;
        [SerializeField] private GameObject noAmmoAlert;
        [SerializeField] private GameObject unneededAmmoAlert;
        [SerializeField] private GameObject inventoryAlert;
        [SerializeField] private GameObject damagedAlert;
        [SerializeField] private GameObject destroyedAlert;

        [SerializeField] private TextMeshProUGUI cBillLabel;
        [SerializeField] private TextMeshProUGUI cBillValue;
        [SerializeField] private TextMeshProUGUI cBillDelta;

        /// <summary>
        /// Owning lab panel, set by Init. It is the source of the active MechDef, its inventory and
        /// the eight location widgets summed below.
        /// </summary>
        private MechLabPanel mechLab;

        /// <summary>
        /// Filled by CalculateTonnage: chassis initial tonnage plus armor tonnage plus the tonnage
        /// of each inventory component. It is 0 when no 'Mech is active.
        /// </summary>
        [HideInInspector] public float currentTonnage;
        [HideInInspector] public float currentCBillValue;
        /// <summary>
        /// currentCBillValue minus originalCBillValue. It is positive when the current loadout
        /// costs more than the snapshot taken on the last reset.
        /// </summary>
        [HideInInspector] public float currentCBillDelta;
        /// <summary>
        /// Only overwritten when RefreshInfo runs with resetOriginalValues true, which SetData
        /// does. Plain refreshes keep it, so the delta builds up across edits.
        /// </summary>
        [HideInInspector] public float originalCBillValue;

        [HideInInspector] public int totalBallisticHardpoints = 0;
        [HideInInspector] public int totalEnergyHardpoints = 0;
        [HideInInspector] public int totalMissileHardpoints = 0;
        [HideInInspector] public int totalSmallHardpoints = 0;
        [HideInInspector] public int totalJumpjets = 0;

        /// <summary>
        /// Characters that FilterMechName removes from the nickname, so a pasted or typed name
        /// stays on one line and has no tabs.
        /// </summary>
        private char[] bannedChars = { '\r', '\n', '\t' };

        public string nickName { get { return mechNickname.text; } }

        public void Init(MechLabPanel mechLab)
        {
            this.mechLab = mechLab;
        }

        /// <summary>
        /// The text and icon come from mechLab.activeMechDef. With none active, the panel shows
        /// placeholder text and a blank light-class icon. Every alert is then hidden, and the
        /// values are recomputed with the cost snapshot reset.
        /// </summary>
        public void SetData(MechDef mechDef)
        {
            if (mechLab.activeMechDef != null)
            {
                mechNickname.text = mechLab.activeMechDef.Description.Name;
                // The variant is the last underscore-separated part of the chassis id. For
                // example, "a_b_XYZ-1" gives "XYZ-1", and an id with no underscore is used whole.
                string[] chassisArray = mechLab.activeMechDef.Chassis.Description.Id.Split('_');
                string variant = chassisArray[chassisArray.Length - 1];
                mechDetails.text = string.Format("{0} - {1} - {2} 'Mech",
                    mechLab.activeMechDef.Chassis.Description.Name, variant, mechLab.activeMechDef.Chassis.weightClass.ToString());
                mechStockRole.text = mechLab.activeMechDef.Chassis.StockRole;

                if (stockRoleTooltip != null)
                {
                    // The id is built from the chassis id, so each chassis gets its own tooltip
                    // description.
                    string id = string.Format("YangsThoughts{0}", mechLab.activeMechDef.ChassisID);
                    var yangsDef = new BaseDescriptionDef(id, "Yang's Thoughts", mechLab.activeMechDef.Chassis.YangsThoughts, string.Empty);
                    stockRoleTooltip.SetDefaultStateData(TooltipUtilities.GetStateDataFromObject(yangsDef));
                }

                mechIcon.SetData(mechLab.activeMechDef.Description.Icon,
                    (int)mechLab.activeMechDef.Chassis.Tonnage,
                    mechLab.activeMechDef.Chassis.weightClass,
                    isDropship: false,
                    isDamaged: mechLab.activeMechDef.IsDamaged);
            }
            else
            {
                mechNickname.text = "No 'Mech Selected";
                mechDetails.text = string.Format("{0} - {1} - {2} 'Mech",
                    "---", "---", "---");
                mechStockRole.text = string.Empty;
                mechIcon.SetData(string.Empty, 0, WeightClass.LIGHT, false, false);
            }

            // The cost label depends on the mode. In the sim game CalculateCBillValue fills the
            // value with the work-order cost; otherwise it holds the loadout's rounded C-Bill
            // value.
            cBillLabel.text = mechLab.IsSimGame ? "WORK COST" : "COMBAT VALUE";
            mechNicknameBtnToggleObj.SetState(ButtonState.Enabled, false);
            // An empty list turns an alert off, so these calls clear any alerts left over from the
            // previously shown 'Mech.
            ToggleGenericAlert(new List<string>());
            ToggleOverweightAlert(new List<string>());
            ToggleUnderweightAlert(new List<string>());
            ToggleMissingWeaponAlert(new List<string>());
            ToggleNoAmmoAlert(new List<string>());
            ToggleUnneededAmmoAlert(new List<string>());
            ToggleInventoryAlert(new List<string>());
            ToggleDamagedAlert(new List<string>());
            ToggleDestroyedAlert(new List<string>());

            RefreshInfo(true);
        }

        public void ClearData()
        {
            SetData(null);
        }

        /// <summary>
        /// Pass true to make the current cost the new baseline, so the delta reads zero right after
        /// the call.
        /// </summary>
        public void RefreshInfo(bool resetOriginalValues = false)
        {
            GetTotalHardpoints();
            CalculateTonnage();
            CalculateCBillValue(resetOriginalValues);
        }

        /// <summary>
        /// Each Toggle method shows its icon only when the error list is non-empty. Only the count
        /// is used, not the messages.
        /// </summary>
        public void ToggleGenericAlert(List<string> errors)
        {
            genericAlert.SetActive(errors.Count > 0);
        }

        public void ToggleOverweightAlert(List<string> errors)
        {
            overweightAlert.SetActive(errors.Count > 0);
        }

        public void ToggleUnderweightAlert(List<string> errors)
        {
            underweightAlert.SetActive(errors.Count > 0);
        }

        public void ToggleMissingWeaponAlert(List<string> errors)
        {
            missingWeaponAlert.SetActive(errors.Count > 0);
        }

        public void ToggleNoAmmoAlert(List<string> errors)
        {
            noAmmoAlert.SetActive(errors.Count > 0);
        }

        public void ToggleUnneededAmmoAlert(List<string> errors)
        {
            unneededAmmoAlert.SetActive(errors.Count > 0);
        }

        public void ToggleInventoryAlert(List<string> errors)
        {
            inventoryAlert.SetActive(errors.Count > 0);
        }

        public void ToggleDamagedAlert(List<string> errors)
        {
            damagedAlert.SetActive(errors.Count > 0);
        }

        public void ToggleDestroyedAlert(List<string> errors)
        {
            destroyedAlert.SetActive(errors.Count > 0);
        }

        /// <summary>
        /// Moves focus into the name field and shows the button as selected. OnNameInputEndEdit
        /// puts the button back to Enabled when editing ends.
        /// </summary>
        public void OnRenameClicked()
        {
            mechNickname.Select();
            mechNicknameBtnToggleObj.SetState(ButtonState.Selected, false);
        }

        public void OnNameInputEndEdit(string str)
        {
            mechNicknameBtnToggleObj.SetState(ButtonState.Enabled, false);
        }

        /// <summary>
        /// A name is rejected when it is null, empty or only whitespace. For example, "   " or "\t"
        /// is invalid, while " A " is valid.
        /// </summary>
        public bool IsNameValid()
        {
            var name = mechNickname.text;
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            if (this.IsAllWhiteSpace(name))
            {
                return false;
            }

            return true;
        }

        private bool IsBlankChar(char c)
        {
            return char.IsWhiteSpace(c);
        }

        /// <summary>
        /// Returns true for an empty string. IsNameValid catches empty names before calling this,
        /// so there an empty name is reported invalid.
        /// </summary>
        private bool IsAllWhiteSpace(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (!IsBlankChar(s[i]))
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsBannedChar(char c)
        {
            for (int i = 0; i < bannedChars.Length; i++)
            {
                if (bannedChars[i] == c)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the name without the banned characters and writes it back to the input field.
        /// For example, "Iron\tHide\n" becomes "IronHide".
        /// </summary>
        public void FilterMechName()
        {
            var buffer = new StringBuilder();
            for (int i = 0; i < nickName.Length; i++)
            {
                if (!IsBannedChar(nickName[i]))
                {
                    buffer.Append(nickName[i]);
                }
            }

            mechNickname.text = buffer.ToString();
        }

        public void OnColorClicked()
        {
            string errorDialogTitle = "Cannot Repaint BattleMech";
            string errorDialogText = "'Mech color editing coming soon.";
            // Only opens an information popup; the 'Mech is not changed.
            GenericPopupBuilder.Create(errorDialogTitle, errorDialogText)
                .Render();
        }

        #region Get Hardpoint Counts

        /// <summary>
        /// Sums each hardpoint type over the eight location widgets and writes the totals to the
        /// five display rows. The jump-jet row shows installed versus chassis maximum, for example
        /// "2 / 4".
        /// </summary>
        private void GetTotalHardpoints()
        {
            int currentJumpJets = 0;

            // These sums are skipped when no 'Mech is active, and the installed jump-jet count
            // then shows as 0.
            if (mechLab.activeMechDef != null)
            {
                totalBallisticHardpoints = mechLab.headWidget.totalBallisticHardpoints + mechLab.centerTorsoWidget.totalBallisticHardpoints +
                    mechLab.leftTorsoWidget.totalBallisticHardpoints + mechLab.rightTorsoWidget.totalBallisticHardpoints +
                    mechLab.leftArmWidget.totalBallisticHardpoints + mechLab.rightArmWidget.totalBallisticHardpoints +
                    mechLab.leftLegWidget.totalBallisticHardpoints + mechLab.rightLegWidget.totalBallisticHardpoints;
                totalEnergyHardpoints = mechLab.headWidget.totalEnergyHardpoints + mechLab.centerTorsoWidget.totalEnergyHardpoints +
                    mechLab.leftTorsoWidget.totalEnergyHardpoints + mechLab.rightTorsoWidget.totalEnergyHardpoints +
                    mechLab.leftArmWidget.totalEnergyHardpoints + mechLab.rightArmWidget.totalEnergyHardpoints +
                    mechLab.leftLegWidget.totalEnergyHardpoints + mechLab.rightLegWidget.totalEnergyHardpoints;
                totalMissileHardpoints = mechLab.headWidget.totalMissileHardpoints + mechLab.centerTorsoWidget.totalMissileHardpoints +
                    mechLab.leftTorsoWidget.totalMissileHardpoints + mechLab.rightTorsoWidget.totalMissileHardpoints +
                    mechLab.leftArmWidget.totalMissileHardpoints + mechLab.rightArmWidget.totalMissileHardpoints +
                    mechLab.leftLegWidget.totalMissileHardpoints + mechLab.rightLegWidget.totalMissileHardpoints;
                totalSmallHardpoints = mechLab.headWidget.totalSmallHardpoints + mechLab.centerTorsoWidget.totalSmallHardpoints +
                    mechLab.leftTorsoWidget.totalSmallHardpoints + mechLab.rightTorsoWidget.totalSmallHardpoints +
                    mechLab.leftArmWidget.totalSmallHardpoints + mechLab.rightArmWidget.totalSmallHardpoints +
                    mechLab.leftLegWidget.totalSmallHardpoints + mechLab.rightLegWidget.totalSmallHardpoints;
                currentJumpJets = mechLab.headWidget.currentJumpjetCount + mechLab.centerTorsoWidget.currentJumpjetCount +
                    mechLab.leftTorsoWidget.currentJumpjetCount + mechLab.rightTorsoWidget.currentJumpjetCount +
                    mechLab.leftArmWidget.currentJumpjetCount + mechLab.rightArmWidget.currentJumpjetCount +
                    mechLab.leftLegWidget.currentJumpjetCount + mechLab.rightLegWidget.currentJumpjetCount;
                totalJumpjets = mechLab.activeMechDef.Chassis.MaxJumpjets;
            }

            hardpoints[0].SetData(WeaponCategory.Ballistic,
                string.Format("{0}", totalBallisticHardpoints));
            hardpoints[1].SetData(WeaponCategory.Energy,
                string.Format("{0}", totalEnergyHardpoints));
            hardpoints[2].SetData(WeaponCategory.Missile,
                string.Format("{0}", totalMissileHardpoints));
            // AntiPersonnel (Small) 
            hardpoints[3].SetData(WeaponCategory.AntiPersonnel,
                string.Format("{0}", totalSmallHardpoints));
            // AMS (Jumpjets)
            hardpoints[4].SetData(WeaponCategory.AMS,
                string.Format("{0} / {1}", currentJumpJets, totalJumpjets));
        }

        #endregion Get Hardpoint Counts

        #region Calculate Tonnage Values

        /// <summary>
        /// Tonnage is chassis initial tonnage, plus armor points converted to tons, plus each
        /// component's tonnage. It is compared against the chassis maximum to choose the colors and
        /// the remaining-or-overweight text.
        /// </summary>
        private void CalculateTonnage()
        {
            // Placeholder maximum used when no 'Mech is active. The display then reads "0 / 100"
            // and "100 tons remaining".
            float totalChassisTonnage = 100;
            currentTonnage = 0;

            if (mechLab.activeMechDef != null)
            {
                totalChassisTonnage = mechLab.activeMechDef.Chassis.Tonnage;
                currentTonnage = mechLab.activeMechDef.Chassis.InitialTonnage;
                // Front armor on all eight locations, plus rear armor on the three torso
                // locations.
                float totalArmorTonnage = 0;
                totalArmorTonnage += mechLab.headWidget.currentArmor;
                totalArmorTonnage += mechLab.centerTorsoWidget.currentArmor;
                totalArmorTonnage += mechLab.centerTorsoWidget.currentRearArmor;
                totalArmorTonnage += mechLab.leftTorsoWidget.currentArmor;
                totalArmorTonnage += mechLab.leftTorsoWidget.currentRearArmor;
                totalArmorTonnage += mechLab.rightTorsoWidget.currentArmor;
                totalArmorTonnage += mechLab.rightTorsoWidget.currentRearArmor;
                totalArmorTonnage += mechLab.leftArmWidget.currentArmor;
                totalArmorTonnage += mechLab.rightArmWidget.currentArmor;
                totalArmorTonnage += mechLab.leftLegWidget.currentArmor;
                totalArmorTonnage += mechLab.rightLegWidget.currentArmor;

                var armorPerTenthTon = UnityGameInstance.BattleTechGame.MechStatisticsConstants.ARMOR_PER_TENTH_TON;
                // ARMOR_PER_TENTH_TON times 10 is the number of armor points per ton. For example,
                // with 5 points per tenth ton, 320 points add 320 / 50 = 6.4 tons.
                currentTonnage += (totalArmorTonnage / (armorPerTenthTon * 10f));

                for (int i = 0; i < mechLab.activeMechInventory.Count; i++)
                {
                    MechComponentRef mechComponentRef = mechLab.activeMechInventory[i];
                    currentTonnage += mechComponentRef.Def.Tonnage;
                }
            }

            float remainingChassisTonnage = totalChassisTonnage - currentTonnage;

            UIColor totalTonnageUIColor = remainingChassisTonnage >= 0 ?
                UIColor.White : UIColor.Red;
            // Remaining capacity below zero is red, 0 to 5 tons is yellow, and more than 5 is
            // green. For example, 3.5 tons left shows yellow and 12 shows green.
            UIColor remainingTonnageUIColor = (remainingChassisTonnage < 0) ? UIColor.Red :
                (remainingChassisTonnage <= 5) ? UIColor.Yellow : UIColor.Greenlevel4;

            // The ###0.## format shows up to two decimals with no trailing zeros. For example,
            // 47.25 shows as "47.25", 48 as "48", and 0 as "0".
            totalTonnage.text = string.Format("{0:###0.##} / {1}",
                currentTonnage, totalChassisTonnage);
            totalTonnageColor.SetUIColor(totalTonnageUIColor);

            if (remainingChassisTonnage < 0)
            {
                // Overweight is shown as a positive amount. For example, 52.5 tons on a 50-ton
                // chassis gives -2.5, shown as "2.5 tons overweight".
                remainingChassisTonnage = Mathf.Abs(remainingChassisTonnage);
                // The singular "ton" is used only when the amount is exactly 1.
                remainingTonnage.text = string.Format("{0:###0.##} ton{1} overweight",
                    remainingChassisTonnage, (remainingChassisTonnage == 1) ? string.Empty : "s");
            }
            else
            {
                remainingTonnage.text = string.Format("{0:###0.##} ton{1} remaining",
                    remainingChassisTonnage, (remainingChassisTonnage == 1) ? string.Empty : "s");
            }
            remainingTonnageColor.SetUIColor(remainingTonnageUIColor);
        }

        #endregion Calculate Tonnage Values

        #region Calculate CBill Values

        /// <summary>
        /// The value is chassis cost, plus armor points times CBILLS_PER_ARMOR_POINT, plus each
        /// component's cost, rounded to the nearest 10,000. The sim game shows the work-order cost
        /// and days instead, while the delta fields are still updated.
        /// </summary>
        private void CalculateCBillValue(bool resetOriginalValues)
        {
            currentCBillValue = 0;
            // Rounding step applied to the total. For example, 1,234,567 / 10,000 = 123.4567,
            // which rounds to 123 and becomes 1,230,000.
            var chassisBaseRoundingValue = 10000f;

            if (mechLab.activeMechDef != null)
            {
                currentCBillValue = mechLab.activeMechDef.Chassis.Description.Cost;
                float totalArmorCost = 0;
                // The same armor point sum as in CalculateTonnage; here it is priced per point
                // instead of converted to tons.
                totalArmorCost += mechLab.headWidget.currentArmor;
                totalArmorCost += mechLab.centerTorsoWidget.currentArmor;
                totalArmorCost += mechLab.centerTorsoWidget.currentRearArmor;
                totalArmorCost += mechLab.leftTorsoWidget.currentArmor;
                totalArmorCost += mechLab.leftTorsoWidget.currentRearArmor;
                totalArmorCost += mechLab.rightTorsoWidget.currentArmor;
                totalArmorCost += mechLab.rightTorsoWidget.currentRearArmor;
                totalArmorCost += mechLab.leftArmWidget.currentArmor;
                totalArmorCost += mechLab.rightArmWidget.currentArmor;
                totalArmorCost += mechLab.leftLegWidget.currentArmor;
                totalArmorCost += mechLab.rightLegWidget.currentArmor;

                var cbillsPerArmorPoint = UnityGameInstance.BattleTechGame.MechStatisticsConstants.CBILLS_PER_ARMOR_POINT;
                totalArmorCost *= cbillsPerArmorPoint;
                currentCBillValue += totalArmorCost;

                for (int i = 0; i < mechLab.activeMechInventory.Count; i++)
                {
                    MechComponentRef mechComponentRef = mechLab.activeMechInventory[i];
                    currentCBillValue += mechComponentRef.Def.Description.Cost;
                }

                currentCBillValue = Mathf.Round((currentCBillValue / chassisBaseRoundingValue)) * chassisBaseRoundingValue;
            }

            // The snapshot is taken after rounding, so the baseline and current values are both
            // multiples of 10,000 whenever a 'Mech is active.
            if (resetOriginalValues)
            {
                originalCBillValue = currentCBillValue;
            }
            currentCBillDelta = currentCBillValue - originalCBillValue;

            if (mechLab.IsSimGame)
            {
                int cbillCost = 0;
                int workOrderDays = 0;
                // The lab panel computes the cost and duration. The widget only formats them, with
                // thousands separators on the cost.
                mechLab.CalculateSimGameWorkOrderCost(out cbillCost, out workOrderDays);
                cBillValue.text = string.Format("{0}{1:n0}", '¢', cbillCost);
                cBillDelta.text = string.Format("{0} DAY(S)", workOrderDays);
            }
            else
            {
                cBillValue.text = UIHelpers.GetMoneyString((int)currentCBillValue);
                // The sign is written separately and the amount as an absolute value. For example,
                // a delta of -30,000 shows as "-" followed by the money string for 30,000, and
                // zero gets no sign.
                cBillDelta.text = string.Format("{0}{1}", currentCBillDelta > 0f ? "+" : currentCBillDelta < 0f ? "-" : string.Empty,
                    UIHelpers.GetMoneyString((int)Mathf.Abs(currentCBillDelta)));
            }
        }

        #endregion Calculate CBill Values

        /// <summary>
        /// Opens the stock-configuration popup for the active 'Mech. It does nothing while an item
        /// is being dragged, while another modified dialog is open, or when no 'Mech is active.
        /// </summary>
        public void ShowStockInfo()
        {
            if (mechLab.DragItem != null)
            {
                return;
            }
            if (mechLab.modifiedDialogShowing)
            {
                return;
            }

            if (mechLab.activeMechDef != null)
            {
                // The flag is set before the popup opens and cleared by its close callback. Repeat
                // clicks while it is open therefore return early instead of stacking popups.
                mechLab.modifiedDialogShowing = true;
                MechLabStockInfoPopup mechLabStockInfoPopup = UIManager.Instance.GetOrCreatePopupModule<MechLabStockInfoPopup>(string.Empty, true);
                mechLabStockInfoPopup.SetData(mechLab.activeMechDef, mechLab.dataManager);
                mechLabStockInfoPopup.SetOnClose(() => mechLab.modifiedDialogShowing = false);
            }
        }
    }
}
