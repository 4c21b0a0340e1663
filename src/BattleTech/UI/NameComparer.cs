/*
 * Orders list entries by name, then breaks ties by id, so entries with equal names still get a
 * fixed order.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Compares an MechListElement's name.
    /// </summary>
    public class NameComparer : IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;
            string nameA = a.GetName();
            string nameB = b.GetName();

            // A null name is treated as empty, so it sorts before any non-empty name.
            if (nameA == null) {
                nameA = String.Empty;
            }
            if (nameB == null) {
                nameB = String.Empty;
            }

            result = nameA.CompareTo(nameB);
            if (result == 0) {
                // This id tiebreak gives equal-named entries a fixed order, for example two copies
                // of the same item.
                result = a.GetId().CompareTo(b.GetId());
            }

            return result;
        }
    }
}
