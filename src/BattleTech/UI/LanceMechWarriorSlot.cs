using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The pilot half of a lance slot: shows a pilot and reports clicks to its owner.
    /// </summary>
    public class LanceMechWarriorSlot : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI pilotName;
        [SerializeField]
        private GameObject selectedOverlay;
        [SerializeField]
        private GameObject randomOverlay;

        private LanceConfigurator lanceConfigurator;
        private OnMechWarriorSlotSelected onSelected;

        public PilotDef Pilot { get; private set; }
        public bool IsSelected { get; private set; }
        public bool IsRandom { get; private set; }
        public bool IsLocked { get; private set; }

        public void Init(PilotDef pilot, LanceConfigurator lanceConfigurator, bool isSelected, bool isLocked, OnMechWarriorSlotSelected onSelected)
        {
            this.Pilot = pilot;
            this.lanceConfigurator = lanceConfigurator;
            this.IsLocked = isLocked;
            this.onSelected = onSelected;
            if (this.pilotName != null)
            {
                this.pilotName.text = pilot != null ? pilot.Description.Callsign : string.Empty;
            }
            this.SetPilotSelected(isSelected);
        }

        /// <summary>
        /// Fills the slot as the picker's details panel: the pilot shown selected and locked (no
        /// clicks), with the owner of the slot's earlier Init kept.
        /// </summary>
        public void Init(PilotDef pilot, BattleTech.Data.DataManager dataManager)
        {
            this.Init(pilot, this.lanceConfigurator, true, true, null);
        }

        public void SetPilotSelected(bool isSelected)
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
