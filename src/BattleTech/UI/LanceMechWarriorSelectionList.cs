/*
 * Rebuilds the pilot list on each Init, destroying the old slot objects and making one new slot
 * per pilot def. Clicks on a slot come back through OnSlotClicked, which moves the highlight, sets
 * Pilot and fills the details panel. Accept calls back only once a pilot has been picked, while
 * Cancel always calls back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The pilot picker of the lance configurator: one slot per available pilot. Pilot is the
    /// picked slot; Accept and Cancel report to the configurator.
    /// </summary>
    public class LanceMechWarriorSelectionList : MonoBehaviour
    {
        [SerializeField]
        private LanceMechWarriorSlot slotTemplate;
        [SerializeField]
        private Transform listParent;
        public LanceMechWarriorSlot mechWarriorDetails;

        /// <summary>
        /// The slots belong to this list and are destroyed on the next Init; Slots hands out a
        /// copy, so callers cannot change this list.
        /// </summary>
        private readonly List<LanceMechWarriorSlot> slots = new List<LanceMechWarriorSlot>();
        private LanceConfigurator lanceConfigurator;
        private Action onAccept;
        private Action onCancel;

        /// <summary>
        /// Null until Init finds the current pilot or a slot is clicked.
        /// </summary>
        public LanceMechWarriorSlot Pilot { get; private set; }

        public List<LanceMechWarriorSlot> Slots
        {
            get { return new List<LanceMechWarriorSlot>(this.slots); }
        }

        public void Show(bool show)
        {
            this.gameObject.SetActive(show);
        }

        public void Init(LanceConfigurator lanceConfigurator, List<PilotDef> pilots, PilotDef current, Action onAccept, Action onCancel)
        {
            this.lanceConfigurator = lanceConfigurator;
            this.onAccept = onAccept;
            this.onCancel = onCancel;
            // Unity's Destroy takes effect at the end of the frame, but the list is cleared at
            // once, so the old slots stop counting right away.
            foreach (LanceMechWarriorSlot old in this.slots)
            {
                UnityEngine.Object.Destroy(old.gameObject);
            }
            this.slots.Clear();
            this.Pilot = null;
            // An empty pilot list leaves no slots and Pilot null, so Accept then does nothing.
            foreach (PilotDef pilot in pilots)
            {
                LanceMechWarriorSlot slot = this.slotTemplate != null ? UnityEngine.Object.Instantiate<LanceMechWarriorSlot>(this.slotTemplate) : new GameObject("pilotSlot").AddComponent<LanceMechWarriorSlot>();
                slot.transform.SetParent(this.listParent != null ? this.listParent : this.transform, false);
                slot.Init(pilot, lanceConfigurator, pilot == current, false, s => this.OnSlotClicked(s));
                this.slots.Add(slot);
                // When current is not among the pilots, no slot is picked and Pilot stays null.
                if (pilot == current)
                {
                    this.Pilot = slot;
                }
            }
        }

        public void OnSlotClicked(LanceMechWarriorSlot slot)
        {
            if (slot == null)
            {
                return;
            }
            // Only the clicked slot keeps its highlight.
            foreach (LanceMechWarriorSlot other in this.slots)
            {
                other.SetPilotSelected(other == slot);
            }
            this.Pilot = slot;
            if (this.mechWarriorDetails != null)
            {
                // The details copy is locked and has no callback, so clicking it does nothing.
                this.mechWarriorDetails.Init(slot.Pilot, this.lanceConfigurator, true, true, null);
            }
        }

        public void Accept()
        {
            if (this.Pilot != null && this.onAccept != null)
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
