/*
 * Holds one mech item and one roster slot, and moves their game objects under mechParent and
 * pilotParent so they appear in the slot. SetMech and SetPilot refuse changes while the matching
 * lock flag is set. SetData and SetLockedData ignore the flags and replace both halves.
 */
using BattleTech.Data;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// One slot of a lance: a mech and the MechWarrior who pilots it (either may be empty).
    /// SetLockedData fills it with a fixed pair that can't be swapped out.
    /// </summary>
    public class LanceLoadoutSlot : MonoBehaviour
    {
        public Transform mechParent;
        public Transform pilotParent;

        public LanceLoadoutMechItem SelectedMech { get; private set; }

        public SGBarracksRosterSlot SelectedPilot { get; private set; }

        public DataManager DataManager { get; private set; }

        /// <summary>
        /// Only SetMech and SetPilot check the locks; SetData overwrites them.
        /// </summary>
        public bool MechLocked { get; private set; }

        public bool PilotLocked { get; private set; }

        public bool IsComplete
        {
            get { return this.SelectedMech != null && this.SelectedPilot != null; }
        }

        public void SetData(LanceLoadoutMechItem mech, SGBarracksRosterSlot pilot, DataManager dataManager, bool mechLocked, bool pilotLocked)
        {
            this.DataManager = dataManager;
            this.SelectedMech = mech;
            this.SelectedPilot = pilot;
            this.MechLocked = mechLocked;
            this.PilotLocked = pilotLocked;
            // When null is passed, the property is cleared but Attach does nothing, so an object
            // attached earlier stays under its parent.
            this.Attach(mech != null ? mech.gameObject : null, this.mechParent);
            this.Attach(pilot != null ? pilot.gameObject : null, this.pilotParent);
        }

        /// <summary>A fixed mech and pilot; isInteractable false also locks them in place.</summary>
        public void SetLockedData(LanceLoadoutMechItem mech, SGBarracksRosterSlot pilot, bool isInteractable)
        {
            // Keeps the DataManager from the previous SetData. For example, isInteractable false
            // locks both the mech and the pilot.
            this.SetData(mech, pilot, this.DataManager, !isInteractable, !isInteractable);
        }

        public bool SetMech(LanceLoadoutMechItem mech)
        {
            if (this.MechLocked)
            {
                return false;
            }
            this.SelectedMech = mech;
            this.Attach(mech != null ? mech.gameObject : null, this.mechParent);
            return true;
        }

        public bool SetPilot(SGBarracksRosterSlot pilot)
        {
            if (this.PilotLocked)
            {
                return false;
            }
            this.SelectedPilot = pilot;
            this.Attach(pilot != null ? pilot.gameObject : null, this.pilotParent);
            return true;
        }

        private void Attach(GameObject item, Transform parent)
        {
            if (item == null)
            {
                return;
            }
            // Falls back to the slot's own transform when no parent is set. Passing false keeps
            // the item's local position instead of its world position.
            item.transform.SetParent(parent != null ? parent : base.transform, false);
            item.transform.localScale = Vector3.one;
        }
    }
}
