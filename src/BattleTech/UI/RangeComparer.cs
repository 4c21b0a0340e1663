namespace BattleTech.UI {
    /// <summary>
    /// Compares an instance's range and descending sorts it based on WeaponDef.MaxRange.
    /// If both items aren't weapons then we compare by name.
    /// </summary>
    public class RangeComparer : System.Collections.Generic.IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            var wA = a.weaponDef;
            var wB = b.weaponDef;
            var result = 0;

            // Weapons sort before non-weapons, and two non-weapons fall back to name order.
            if (wA == null || wB == null) {
                if (wA != null) {
                    return -1;
                } else if (wB != null) {
                    return 1;
                } else {
                    result = a.GetName().CompareTo(b.GetName());
                    return result;
                }
            }

            // Comparing B to A puts the longest range first.
            result = wB.MaxRange.CompareTo(wA.MaxRange);
            return result;
        }
    }
}
