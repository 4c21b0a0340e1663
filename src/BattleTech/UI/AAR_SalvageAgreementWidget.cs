/*
 * Shows a contract's salvage terms after a mission: the priority pick count, the total salvage
 * count, and a slider set to the contract's salvage share. Init must be called with the contract
 * before FillInData, which only reads from it.
 */
using BattleTech.Data;
using BattleTech.Framework;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UIWidgets;

namespace BattleTech.UI
{
    public class AAR_SalvageAgreementWidget : MonoBehaviour
    {
        public AAR_SalvageAgreementWidget()
        {
        }

        public void Init(Contract contract)
        {
            this.theContract = contract;
        }

        public void FillInData()
        {
            string text = $"SALVAGE AGREEMENT";
            this.SalvageAgreementTitleText.text = text;
            int finalPrioritySalvageCount = this.theContract.FinalPrioritySalvageCount;
            float percentageContractSalvage = this.theContract.PercentageContractSalvage;
            // The slider value is the floor of its maximum times the salvage share. For example, a
            // LimitMax of 10 and a share of 0.35 gives floor(3.5) = 3.
            this.salvageSlider.Value = Mathf.FloorToInt(this.salvageSlider.LimitMax * percentageContractSalvage);
            this.PriorityNumberText.text = finalPrioritySalvageCount.ToString();
            this.TotalNumberText.text = this.theContract.FinalSalvageCount.ToString();
            // The min and max labels are hidden so that only the set slider value is shown.
            this.MinSliderText.gameObject.SetActive(false);
            this.MaxSliderText.gameObject.SetActive(false);
        }

        private Contract theContract;

        [SerializeField]
        private TextMeshProUGUI SalvageAgreementTitleText;

        [SerializeField]
        private TextMeshProUGUI PriorityNumberText;

        [SerializeField]
        private TextMeshProUGUI TotalNumberText;

        [SerializeField]
        private TextMeshProUGUI MinSliderText;

        [SerializeField]
        private TextMeshProUGUI MaxSliderText;

        [SerializeField]
        private AbsoluteValueSlider salvageSlider;
    }
}
