using System;
using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// Compares an MechListElement's name.
    /// </summary>
    public class NameComparer : IComparer<ListElementController_BASE> {
        /// <summary>
        /// Orders by name, treating null names as empty, then by id so that equal names still get a
        /// fixed order.
        /// </summary>
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;
            string str1 = a.GetName();
            string str2 = b.GetName();

            if (str1 == null) {
                str1 = String.Empty;
            }
            if (str2 == null) {
                str2 = String.Empty;
            }

            result = str1.CompareTo(str2);
            if (result == 0) {
                string id1 = a.GetId();
                string id2 = b.GetId();
                result = id1.CompareTo(id2);
            }

            return result;
        }
    }
}
