using System.Collections.Generic;
using UIWidgets;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A scrolling list that shows a window of its data source with a few reused rows: rows are
    /// clones of rowTemplate under content (none are made without a template), and only the
    /// items from FirstVisibleIndex are bound through SetData. It keeps one selected item.
    /// </summary>
    public abstract class ZENVORIALoopScrollRect<TView, TData> : MonoBehaviour where TView : Component
    {
        [SerializeField]
        protected TView rowTemplate;
        [SerializeField]
        protected RectTransform content;
        [SerializeField]
        private int visibleRowCount = 12;

        protected readonly List<TView> rows = new List<TView>();
        private ObservableList<TData> dataSource;
        private int firstVisibleIndex;
        private int selectedIndex = -1;

        /// <summary>
        /// The items of the list; changing its contents refreshes the rows.
        /// </summary>
        public ObservableList<TData> DataSource
        {
            get
            {
                if (this.dataSource == null)
                {
                    this.SetDataSource(new ObservableList<TData>());
                }
                return this.dataSource;
            }
            set
            {
                this.SetDataSource(value ?? new ObservableList<TData>());
                this.Refresh();
            }
        }

        /// <summary>
        /// Lets every item have a row, for lists that do not scroll by window.
        /// </summary>
        protected void ShowAllRows()
        {
            this.visibleRowCount = int.MaxValue;
        }

        public int FirstVisibleIndex
        {
            get { return this.firstVisibleIndex; }
        }

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
        }

        public TData SelectedItem
        {
            get { return this.selectedIndex >= 0 && this.selectedIndex < this.DataSource.Count ? this.DataSource[this.selectedIndex] : default(TData); }
        }

        protected virtual void Awake()
        {
            if (this.content == null)
            {
                this.content = this.GetComponent<RectTransform>();
            }
        }

        private void SetDataSource(ObservableList<TData> list)
        {
            if (this.dataSource != null)
            {
                this.dataSource.OnChange -= this.Refresh;
            }
            this.dataSource = list;
            this.dataSource.OnChange += this.Refresh;
        }

        /// <summary>
        /// Replaces the items with data, in order.
        /// </summary>
        public void SetData(IEnumerable<TData> data)
        {
            this.selectedIndex = -1;
            this.DataSource = new ObservableList<TData>(data);
        }

        /// <summary>
        /// Sorts the items (descending reverses comparer's order) and keeps the selection on the
        /// same item.
        /// </summary>
        public void Sort(IComparer<TData> comparer, bool descending = false)
        {
            TData selected = this.SelectedItem;
            bool hadSelection = this.selectedIndex >= 0;
            this.DataSource.BeginUpdate();
            if (descending)
            {
                this.DataSource.Sort((a, b) => comparer.Compare(b, a));
            }
            else
            {
                this.DataSource.Sort(comparer);
            }
            this.selectedIndex = hadSelection ? this.DataSource.IndexOf(selected) : -1;
            this.DataSource.EndUpdate();
        }

        public void ScrollToIndex(int index)
        {
            int maxFirst = Mathf.Max(0, this.DataSource.Count - this.visibleRowCount);
            this.firstVisibleIndex = Mathf.Clamp(index, 0, maxFirst);
            this.Refresh();
        }

        private int BoundRowCount()
        {
            return Mathf.Min(this.rows.Count, Mathf.Max(0, this.DataSource.Count - this.firstVisibleIndex));
        }

        /// <summary>
        /// Rebinds the rows to the items in the visible window.
        /// </summary>
        public virtual void Refresh()
        {
            int count = this.DataSource.Count;
            if (this.selectedIndex >= count)
            {
                this.selectedIndex = -1;
            }
            this.firstVisibleIndex = Mathf.Clamp(this.firstVisibleIndex, 0, Mathf.Max(0, count - this.visibleRowCount));
            int wanted = Mathf.Min(this.visibleRowCount, count);
            if (this.rowTemplate != null)
            {
                while (this.rows.Count < wanted)
                {
                    TView row = Object.Instantiate<TView>(this.rowTemplate);
                    row.transform.SetParent(this.content != null ? this.content : this.transform, false);
                    this.OnRowCreated(row);
                    this.rows.Add(row);
                }
            }
            for (int i = 0; i < this.rows.Count; i++)
            {
                int dataIndex = this.firstVisibleIndex + i;
                bool shown = i < wanted && dataIndex < count;
                this.rows[i].gameObject.SetActive(shown);
                if (shown)
                {
                    this.SetData(this.rows[i], this.DataSource[dataIndex]);
                    this.OnRowBound(this.rows[i], dataIndex == this.selectedIndex);
                }
            }
        }

        /// <summary>
        /// The row showing the item, or null when it is scrolled out of view.
        /// </summary>
        public TView GetRowFor(TData item)
        {
            int index = this.DataSource.IndexOf(item);
            int rowIndex = index - this.firstVisibleIndex;
            if (index < 0 || rowIndex < 0 || rowIndex >= this.BoundRowCount())
            {
                return null;
            }
            return this.rows[rowIndex];
        }

        public TData GetDataFor(TView row)
        {
            int rowIndex = this.rows.IndexOf(row);
            int index = this.firstVisibleIndex + rowIndex;
            if (rowIndex < 0 || index >= this.DataSource.Count)
            {
                return default(TData);
            }
            return this.DataSource[index];
        }

        /// <summary>
        /// Selects the item (scrolling it into view); an item not in the list clears the
        /// selection.
        /// </summary>
        public void SelectItem(TData item)
        {
            int index = this.DataSource.IndexOf(item);
            this.selectedIndex = index;
            if (index >= 0 && (index < this.firstVisibleIndex || index >= this.firstVisibleIndex + this.visibleRowCount))
            {
                this.firstVisibleIndex = index;
            }
            this.Refresh();
            this.OnSelectionChanged(index >= 0 ? this.GetRowFor(item) : null, index >= 0 ? item : default(TData));
        }

        public void ClearSelection()
        {
            this.selectedIndex = -1;
            this.Refresh();
            this.OnSelectionChanged(null, default(TData));
        }

        protected abstract void SetData(TView component, TData item);

        protected virtual void OnRowCreated(TView row)
        {
        }

        protected virtual void OnRowBound(TView row, bool isSelected)
        {
        }

        protected virtual void OnSelectionChanged(TView row, TData data)
        {
        }
    }
}
