// Stand-in for the UIWidgets asset's ListViewCustom (UIWidgets): a list view over an ObservableList that makes one row component per item from a template.
using System.Collections.Generic;
using UnityEngine;

namespace UIWidgets
{
    public class ListViewCustom<TComponent, TItem> : ListViewBase where TComponent : ListViewItem
    {
        [SerializeField]
        public TComponent DefaultItem;

        protected List<TComponent> components = new List<TComponent>();

        private ObservableList<TItem> dataSource;

        public ListViewCustom()
        {
        }

        /// <summary>
        /// The items shown; replacing it or changing its contents rebuilds the rows.
        /// </summary>
        public ObservableList<TItem> DataSource
        {
            get
            {
                if (this.dataSource == null)
                {
                    this.SetDataSource(new ObservableList<TItem>());
                }
                return this.dataSource;
            }
            set
            {
                this.SetDataSource(value ?? new ObservableList<TItem>());
                this.UpdateView();
            }
        }

        public List<TComponent> Components
        {
            get
            {
                return new List<TComponent>(this.components);
            }
        }

        public TItem SelectedItem
        {
            get
            {
                int index = this.SelectedIndex;
                return this.IsValid(index) ? this.DataSource[index] : default(TItem);
            }
        }

        private void SetDataSource(ObservableList<TItem> list)
        {
            if (this.dataSource != null)
            {
                this.dataSource.OnChange -= this.UpdateView;
            }
            this.dataSource = list;
            this.dataSource.OnChange += this.UpdateView;
        }

        /// <summary>
        /// Adds an item and returns its index.
        /// </summary>
        public virtual int Add(TItem item)
        {
            this.DataSource.Add(item);
            return this.DataSource.IndexOf(item);
        }

        public virtual int Remove(TItem item)
        {
            int index = this.DataSource.IndexOf(item);
            if (index >= 0)
            {
                this.DataSource.RemoveAt(index);
            }
            return index;
        }

        public virtual void Remove(int index)
        {
            this.DataSource.RemoveAt(index);
        }

        public override void Clear()
        {
            this.ClearSelection();
            this.DataSource.Clear();
        }

        public override bool IsValid(int index)
        {
            return index >= 0 && index < this.DataSource.Count;
        }

        protected override ListViewItem GetItem(int index)
        {
            for (int i = 0; i < this.components.Count; i++)
            {
                if (this.components[i] != null && this.components[i].Index == index)
                {
                    return this.components[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Binds a row component to its item. Subclasses fill the row here.
        /// </summary>
        protected virtual void SetData(TComponent component, TItem item)
        {
        }

        /// <summary>
        /// Makes the rows match the data source: one active row per item (clones of DefaultItem
        /// under Container, reused when present), extra rows hidden, each bound through SetData.
        /// </summary>
        public virtual void UpdateView()
        {
            this.TrimSelection();
            ObservableList<TItem> items = this.DataSource;
            this.components.RemoveAll(c => c == null);
            if (this.DefaultItem != null)
            {
                while (this.components.Count < items.Count)
                {
                    TComponent row = Object.Instantiate<TComponent>(this.DefaultItem);
                    row.transform.SetParent(this.Container, false);
                    row.Owner = this;
                    row.onSelect.AddListener(this.OnRowSelected);
                    this.components.Add(row);
                }
                if (this.DefaultItem.gameObject.activeSelf)
                {
                    this.DefaultItem.gameObject.SetActive(false);
                }
            }
            for (int i = 0; i < this.components.Count; i++)
            {
                TComponent row = this.components[i];
                if (i < items.Count)
                {
                    row.Index = i;
                    row.gameObject.SetActive(true);
                    this.SetData(row, items[i]);
                }
                else
                {
                    row.Index = -1;
                    row.gameObject.SetActive(false);
                }
            }
        }

        private void OnRowSelected(ListViewItem row)
        {
            if (row != null && row.Index >= 0)
            {
                this.Select(row.Index);
            }
        }
    }
}
