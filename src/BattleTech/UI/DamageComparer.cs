namespace BattleTech.UI {
    /// <summary>
    /// Compares an instance's damage and descending sorts it based on the equation Damage * ShotsWhenFired.
    /// If both items aren't weapons then we compare by name.
    /// </summary>
    public class DamageComparer : System.Collections.Generic.IComparer<ListElementController_BASE> {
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

            // Damage per firing: 5 damage times 4 shots gives 20 and sorts above 15 times 1.
            // Comparing B to A puts the highest first.
            var dmgDescriptionA = wA.Damage * wA.ShotsWhenFired;
            result = (wB.Damage * wB.ShotsWhenFired).CompareTo(dmgDescriptionA);

            return result;
        }
    }
}
