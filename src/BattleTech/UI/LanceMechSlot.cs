using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The mech half of a lance slot: shows a mech and its cost, greys out a mech the lance can
    /// not afford, and reports clicks to its owner.
    /// </summary>
    public class LanceMechSlot : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI mechName;
        [SerializeField]
        private TextMeshProUGUI mechCost;
        [SerializeField]
        private GameObject selectedOverlay;
        [SerializeField]
        private GameObject randomOverlay;
        [SerializeField]
        private GameObject overBudgetOverlay;

        private LanceConfigurator lanceConfigurator;
        private OnMechSlotSelected onSelected;

        public MechDef Mech { get; private set; }
        public int AvailableCBills { get; private set; }
        public bool IsSelected { get; private set; }
        public bool IsRandom { get; private set; }
        public bool IsLocked { get; private set; }

        /// <summary>
        /// True when the mech's cost is within the C-Bills left to the lance.
        /// </summary>
        public bool IsAffordable
        {
            get { return this.Mech == null || this.Mech.Description.Cost <= this.AvailableCBills; }
        }

        public void Init(MechDef mech, LanceConfigurator lanceConfigurator, int availableCBills, bool isSelected, bool isLocked, OnMechSlotSelected onSelected)
        {
            this.Mech = mech;
            this.lanceConfigurator = lanceConfigurator;
            this.AvailableCBills = availableCBills;
            this.IsLocked = isLocked;
            this.onSelected = onSelected;
            if (this.mechName != null)
            {
                this.mechName.text = mech != null ? mech.Description.UIName : string.Empty;
            }
            if (this.mechCost != null)
            {
                this.mechCost.text = mech != null ? UIHelpers.GetMoneyString(mech.Description.Cost) : string.Empty;
            }
            if (this.overBudgetOverlay != null)
            {
                this.overBudgetOverlay.SetActive(!this.IsAffordable);
            }
            this.SetMechSelected(isSelected);
        }

        /// <summary>
        /// Fills the slot as the picker's details panel: the mech shown selected and locked (no
        /// clicks), with the owner and budget of the slot's earlier Init kept (no budget limit when
        /// the slot has had no owner yet).
        /// </summary>
        public void Init(MechDef mech, BattleTech.Data.DataManager dataManager)
        {
            int budget = this.lanceConfigurator != null ? this.AvailableCBills : int.MaxValue;
            this.Init(mech, this.lanceConfigurator, budget, true, true, null);
        }

        public void SetMechSelected(bool isSelected)
        {
            this.IsSelected = isSelected;
            if (this.selectedOverlay != null)
            {
                this.selectedOverlay.SetActive(isSelected);
            }
        }

        public void SetRandomOverlay(bool isRandom)
        {
            this.IsRandom = isRandom;
            if (this.randomOverlay != null)
            {
                this.randomOverlay.SetActive(isRandom);
            }
        }

        public void OnClicked()
        {
            if (!this.IsLocked && this.onSelected != null)
            {
                this.onSelected(this);
            }
        }
    }
}
