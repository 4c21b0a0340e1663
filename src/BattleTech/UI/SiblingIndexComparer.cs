/*
 * Orders list-item views by their position among transform siblings, so a view earlier in the
 * hierarchy sorts first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    public class SiblingIndexComparer<TKey> : IComparer<TKey>
        where TKey : ZENVORIAListViewItem
    {
        public int Compare(TKey x, TKey y)
        {
            // Null views sort before non-null ones; x is tested first.
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            return x.transform.GetSiblingIndex().CompareTo(y.transform.GetSiblingIndex());
        }
    }
}
