/*
 * Combines one mech slot and one mechwarrior slot into a single lance entry that holds the current
 * MechDef and PilotDef. Clicks on either child slot are forwarded, with this entry as the
 * argument, to callbacks supplied in Init. Init has to run first, because SetMech and SetPilot
 * pass the configurator and handlers it stores on to the child slots. The public initialized flag
 * is recalculated after every mech or pilot change and is true only when both are present.
 */
using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.UI.Tooltips;
using DG.Tweening;
using ZENVORIA.Collections;
using Localize;
using UnityEngine;


namespace BattleTech.UI
{   
    public class LanceFullSlot : MonoBehaviour
    {
        [SerializeField] LanceMechSlot mechSlot = null;
        [SerializeField] LanceMechWarriorSlot mechwarriorSlot = null;

        [SerializeField] GameObject selectedFrame = null;
        bool mechSelected = false;
        bool pilotSelected = false;

        public bool initialized = false;

        MechDef curMech = null;
        PilotDef curPilot = null;

        public MechDef Mech => curMech;
        public PilotDef Pilot => curPilot;

        LanceConfigurator LC = null;

        OnLanceSlotSelected onMechSelectedCB = null;
        OnLanceSlotSelected onPilotSelectedCB = null;

        public void Init(MechDef mech, PilotDef pilot, LanceConfigurator LC, int availableCBills, 
            bool mechSelected, bool pilotSelected, OnLanceSlotSelected mechCB = null, OnLanceSlotSelected pilotCB = null)
        {
            this.LC = LC;
            this.mechSelected = mechSelected;
            this.pilotSelected = pilotSelected;
            onMechSelectedCB = mechCB;
            onPilotSelectedCB = pilotCB;
            SetMech(mech, availableCBills);
            // This runs after SetMech. When mech is null, SetMech clears the pilot, but this call
            // then stores the given pilot again. initialized still ends up false in that case.
            SetPilot(pilot);
            initialized = mech != null && pilot != null;

            SetMechSelected(mechSelected);
            SetPilotSelected(pilotSelected);
        }

        private void OnMechButtonClick()
        {
            onMechSelectedCB?.Invoke(this);
        }

        private void OnPilotButtonClick()
        {
            onPilotSelectedCB?.Invoke(this);
        }

        public void SetMech(MechDef mech, int availableCBills)
        {
            curMech = mech;
            // The child slot is always initialised with both selection flags false. The highlight
            // is applied separately through SetMechSelected, and clicks come back through
            // OnMechSlotSelected.
            mechSlot.Init(curMech, LC, availableCBills, false, false, OnMechSlotSelected);
            // An entry with no mech keeps no pilot, so clearing the mech also clears the
            // mechwarrior slot.
            if (curMech == null)
                SetPilot(null);

            initialized = curMech != null && curPilot != null;
        }

        public int GetMechValue()
        {
            // An empty entry counts as zero, so callers can add up values across entries without
            // null checks.
            return curMech == null ? 0 : curMech.Description.Cost;
        }

        public void SetPilot(PilotDef pilot)
        {
            curPilot = pilot;
            mechwarriorSlot.Init(curPilot, LC, false, false, OnMechWarriorSlotSelected);

            initialized = curMech != null && curPilot != null;
        }

        public void SetRandomLanceData(bool isRandom)
        {
            mechSlot.SetRandomOverlay(isRandom);
            mechwarriorSlot.SetRandomOverlay(isRandom);
        }

        /// <summary>
        /// The clicked child slot is ignored. Callers receive this whole entry so they can reach
        /// both its mech and its pilot.
        /// </summary>
        public void OnMechSlotSelected(LanceMechSlot mechSlot)
        {
            onMechSelectedCB?.Invoke(this);
        }

        public void OnMechWarriorSlotSelected(LanceMechWarriorSlot mechWarriorSlot)
        {
            onPilotSelectedCB?.Invoke(this);
        }

        /// <summary>
        /// This keeps the local flag and the child slot's highlight in step. Both selection setters
        /// also run at the end of Init.
        /// </summary>
        public void SetMechSelected(bool isSelected)
        {
            mechSelected = isSelected;
            mechSlot.SetMechSelected(mechSelected);
        }

        public void SetPilotSelected(bool isSelected)
        {
            pilotSelected = isSelected;
            mechwarriorSlot.SetPilotSelected(pilotSelected);
        }
    }
}
