// Stand-in for the UIWidgets asset's ObservableList (UIWidgets): a List<T> that reports every change.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UIWidgets
{
    public delegate void OnChange();

    public class ObservableList<T> : IList<T>, IReadOnlyList<T>
    {
        private readonly List<T> items;
        private int updateDepth;
        private bool changedDuringUpdate;

        /// <summary>
        /// Raised after each change (once at the end of a BeginUpdate/EndUpdate block).
        /// </summary>
        public event OnChange OnChange;

        /// <summary>
        /// Raised after each change, like OnChange.
        /// </summary>
        public event OnChange OnCollectionChange;

        public ObservableList()
        {
            this.items = new List<T>();
        }

        public ObservableList(IEnumerable<T> collection)
        {
            this.items = new List<T>(collection);
        }

        public int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public T this[int index]
        {
            get
            {
                return this.items[index];
            }
            set
            {
                this.items[index] = value;
                this.Changed();
            }
        }

        public void BeginUpdate()
        {
            this.updateDepth++;
        }

        public void EndUpdate()
        {
            if (this.updateDepth > 0)
            {
                this.updateDepth--;
            }
            if (this.updateDepth == 0 && this.changedDuringUpdate)
            {
                this.changedDuringUpdate = false;
                this.Raise();
            }
        }

        public void Add(T item)
        {
            this.items.Add(item);
            this.Changed();
        }

        public void AddRange(IEnumerable<T> collection)
        {
            this.items.AddRange(collection);
            this.Changed();
        }

        public void Insert(int index, T item)
        {
            this.items.Insert(index, item);
            this.Changed();
        }

        public bool Remove(T item)
        {
            bool removed = this.items.Remove(item);
            if (removed)
            {
                this.Changed();
            }
            return removed;
        }

        public void RemoveAt(int index)
        {
            this.items.RemoveAt(index);
            this.Changed();
        }

        public int RemoveAll(Predicate<T> match)
        {
            int n = this.items.RemoveAll(match);
            if (n > 0)
            {
                this.Changed();
            }
            return n;
        }

        public void Clear()
        {
            this.items.Clear();
            this.Changed();
        }

        public void Sort(Comparison<T> comparison)
        {
            this.items.Sort(comparison);
            this.Changed();
        }

        public void Sort(IComparer<T> comparer)
        {
            this.items.Sort(comparer);
            this.Changed();
        }

        public bool Contains(T item)
        {
            return this.items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return this.items.IndexOf(item);
        }

        public int FindIndex(Predicate<T> match)
        {
            return this.items.FindIndex(match);
        }

        public T Find(Predicate<T> match)
        {
            return this.items.Find(match);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return this.items.FindAll(match);
        }

        public void ForEach(Action<T> action)
        {
            this.items.ForEach(action);
        }

        public T[] ToArray()
        {
            return this.items.ToArray();
        }

        public List<T> ToList()
        {
            return new List<T>(this.items);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        private void Changed()
        {
            if (this.updateDepth > 0)
            {
                this.changedDuringUpdate = true;
                return;
            }
            this.Raise();
        }

        private void Raise()
        {
            if (this.OnChange != null)
            {
                this.OnChange();
            }
            if (this.OnCollectionChange != null)
            {
                this.OnCollectionChange();
            }
        }
    }
}
