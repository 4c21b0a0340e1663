namespace BattleTech.UI {
    /// <summary>
    /// Compares an instance's cost and descending sorts it based on the effective CBill value.
    /// Should work for any item type used in the inventory list view.
    /// </summary>
    public class CostComparer : System.Collections.Generic.IComparer<ListElementController_BASE> {
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            // Comparing b to a sorts by CBill value, most expensive first, for any item type.
            var result = b.GetCBillValue().CompareTo(a.GetCBillValue());
            return result;
        }
    }
}
