/*
 * Orders components by InventorySize, largest first. Pairs where either entry lacks a component
 * definition compare as equal.
 */
using System;
using System.Collections.Generic;
namespace BattleTech.UI {
    /// <summary>
    /// Compares a component's inventory size, largest first.
    /// </summary>
    public class SlotsCompare : IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;

            if (a.componentDef != null && b.componentDef != null) {
                // Comparing b to a gives descending order: with sizes 3 and 1, the entry of size 3
                // comes first.
                result = b.componentDef.InventorySize.CompareTo(a.componentDef.InventorySize);
            }

            return result;
        }
    }
}
