namespace BattleTech.UI
{
    /// <summary>
    /// A loop scroll list whose rows are list view items: a row click selects its item and calls
    /// OnRowClicked, and the selected row shows Selected.
    /// </summary>
    public abstract class ZENVORIABufferedLoopScrollRect<TView, TData> : ZENVORIALoopScrollRect<TView, TData> where TView : ZENVORIAListViewItem
    {
        protected override void OnRowCreated(TView row)
        {
            base.OnRowCreated(row);
            row.OnClicked.AddListener(() =>
            {
                TData data = this.GetDataFor(row);
                if (data != null)
                {
                    this.OnRowClicked(row, data);
                }
            });
        }

        protected override void OnRowBound(TView row, bool isSelected)
        {
            base.OnRowBound(row, isSelected);
            row.SetState(isSelected ? ButtonState.Selected : ButtonState.Enabled, true);
        }

        protected virtual void OnRowClicked(TView row, TData data)
        {
            if (!object.Equals(this.SelectedItem, data))
            {
                this.SelectItem(data);
            }
        }
    }
}
