/*
 * Orders entries by ascending tonnage. Mechs use chassis tonnage and components use component
 * tonnage; mixed pairs, or pairs with neither, compare as equal.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Compares an MechListElement's tonnage.
    /// </summary>
    public class TonnageComparer : IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;
            // The mech check comes first, so a pair where both entries carry mech definitions is
            // compared by chassis tonnage.
            if (a.mechDef != null && b.mechDef != null) {
                result = a.mechDef.Chassis.Tonnage.CompareTo(b.mechDef.Chassis.Tonnage);
            } else if (a.componentDef != null && b.componentDef != null) {
                result = a.componentDef.Tonnage.CompareTo(b.componentDef.Tonnage);
            }
            return result;
        }
    }
}
