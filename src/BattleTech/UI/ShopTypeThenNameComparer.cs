/*
 * Orders shop entries by GetShopDefSortVal from highest to lowest, then in ascending order by name
 * and id through NameComparer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI {
    /// <summary>
    /// Sorts shop items by shop type, descending.
    /// Secondary sorts by name.
    /// </summary>
    public class ShopTypeThenNameComparer : IComparer<ListElementController_BASE> {
        
        public int Compare(ListElementController_BASE a, ListElementController_BASE b) {
            int result = 0;

            // If either entry lacks a shop item, the pair compares as equal.
            if (a.shopDefItem != null && b.shopDefItem != null) {
                var sVA = a.shopDefItem.GetShopDefSortVal();
                var sVB = b.shopDefItem.GetShopDefSortVal();

                // The operands are swapped to give descending order. For example, with sort values
                // 3 and 1, the entry with 3 comes first.
                result = sVB.CompareTo(sVA);

                if (result == 0) {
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
