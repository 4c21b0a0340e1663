using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A plain list view over an ObservableList: every item gets a row (no scrolling window),
    /// bound by SetData; a row click selects its item.
    /// </summary>
    public abstract class ZENVORIAListViewCustom<TComponent, TItem> : ZENVORIABufferedLoopScrollRect<TComponent, TItem> where TComponent : ZENVORIAListViewItem
    {
        public ZENVORIAListViewCustom()
        {
            this.ShowAllRows();
        }
    }
}
