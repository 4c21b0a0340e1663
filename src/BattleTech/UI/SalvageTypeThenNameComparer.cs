/*
 * Orders salvage entries in ascending order of GetSalvageSortVal, then by name and id through
 * NameComparer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI {
    /// <summary>
    /// Sorts salvage items by salvage type.
    /// Secondary sorts by name.
    /// </summary>
    public class SalvageTypeThenNameComparer : IComparer<ListElementController_BASE> {
        
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;

            // If either entry lacks a salvage definition, the pair compares as equal and is left
            // unordered relative to each other.
            if (a.salvageDef != null && b.salvageDef != null) {
                var sVA = a.salvageDef.GetSalvageSortVal();
                var sVB = b.salvageDef.GetSalvageSortVal();
                result = sVA.CompareTo(sVB);

                if (result == 0) {
                    // A new NameComparer is created for each tie; it holds no state.
                    var nameComparer = new NameComparer();
                    return nameComparer.Compare(a, b);
                } else {
                    return result;
                }
            }

            return result;
        }

    }
}
