using System;

namespace BattleTech.UI {
    /// <summary>
    /// Assumes item A and B are all weapons. Sorts by weapon category or if not weapon defs, by of list element item type.
    /// </summary>
    public class TypeComparer : System.Collections.Generic.IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            var wA = a.weaponDef;
            var wB = b.weaponDef;
            int result = 0;
            
            // Weapons sort before everything else, and two non-weapons order by item type.
            if (wA == null || wB == null) {
                if (wA != null) {
                    return -1;
                } else if (wB != null) {
                    return 1;
                } else {
                    result = a.GetItemType().CompareTo(b.GetItemType());
                    return result;
                }
            }

            // Weapons sort ascending by category enum value.
            result = wA.Category.CompareTo(wB.Category);
            return result;
        }
    }
}
