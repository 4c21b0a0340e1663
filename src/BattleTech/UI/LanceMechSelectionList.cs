using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The mech picker of the lance configurator: one slot per mech, those the lance can not
    /// afford (cost above maxCBills less the lance's value without the mech being replaced)
    /// refused. Mech is the picked slot; Accept and Cancel report to the configurator.
    /// </summary>
    public class LanceMechSelectionList : MonoBehaviour
    {
        [SerializeField]
        private LanceMechSlot slotTemplate;
        [SerializeField]
        private Transform listParent;
        public LanceMechSlot mechDetails;

        private readonly List<LanceMechSlot> slots = new List<LanceMechSlot>();
        private LanceConfigurator lanceConfigurator;
        private Action onAccept;
        private Action onCancel;

        public LanceMechSlot Mech { get; private set; }
        public int AvailableCBills { get; private set; }

        public List<LanceMechSlot> Slots
        {
            get { return new List<LanceMechSlot>(this.slots); }
        }

        public void Show(bool show)
        {
            this.gameObject.SetActive(show);
        }

        /// <summary>
        /// lanceValue is the lance's current cost, which already holds the mech of the slot being
        /// edited (current, may be null).
        /// </summary>
        public void Init(LanceConfigurator lanceConfigurator, List<MechDef> mechs, MechDef current, int lanceValue, int maxCBills, Action onAccept, Action onCancel)
        {
            this.lanceConfigurator = lanceConfigurator;
            this.onAccept = onAccept;
            this.onCancel = onCancel;
            int currentCost = current != null ? current.Description.Cost : 0;
            this.AvailableCBills = maxCBills - (lanceValue - currentCost);
            this.Clear();
            foreach (MechDef mech in mechs)
            {
                LanceMechSlot slot = this.slotTemplate != null ? UnityEngine.Object.Instantiate<LanceMechSlot>(this.slotTemplate) : new GameObject("mechSlot").AddComponent<LanceMechSlot>();
                slot.transform.SetParent(this.listParent != null ? this.listParent : this.transform, false);
                slot.Init(mech, lanceConfigurator, this.AvailableCBills, mech == current, false, s => this.OnSlotClicked(s));
                this.slots.Add(slot);
                if (mech == current)
                {
                    this.Mech = slot;
                }
            }
        }

        private void Clear()
        {
            foreach (LanceMechSlot slot in this.slots)
            {
                UnityEngine.Object.Destroy(slot.gameObject);
            }
            this.slots.Clear();
            this.Mech = null;
        }

        /// <summary>
        /// Picks the slot when its mech fits the budget; returns whether it did.
        /// </summary>
        public bool OnSlotClicked(LanceMechSlot slot)
        {
            if (slot == null || !slot.IsAffordable)
            {
                return false;
            }
            foreach (LanceMechSlot other in this.slots)
            {
                other.SetMechSelected(other == slot);
            }
            this.Mech = slot;
            if (this.mechDetails != null)
            {
                this.mechDetails.Init(slot.Mech, this.lanceConfigurator, this.AvailableCBills, true, true, null);
            }
            return true;
        }

        public void Accept()
        {
            if (this.Mech != null && this.onAccept != null)
            {
                this.onAccept();
            }
        }

        public void Cancel()
        {
            if (this.onCancel != null)
            {
                this.onCancel();
            }
        }
    }
}
