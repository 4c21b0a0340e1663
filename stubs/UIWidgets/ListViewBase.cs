// Stand-in for the UIWidgets asset's ListViewBase (UIWidgets): selection state and events of a list view.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UIWidgets
{
    [Serializable]
    public class ListViewBaseEvent : UnityEvent<int, ListViewItem>
    {
    }

    public abstract class ListViewBase : UIBehaviour
    {
        [SerializeField]
        private bool multiple;
        [SerializeField]
        private Transform container;

        private readonly List<int> selectedIndices = new List<int>();

        public ListViewBaseEvent OnSelect = new ListViewBaseEvent();
        public ListViewBaseEvent OnDeselect = new ListViewBaseEvent();

        /// <summary>
        /// When false, selecting a row deselects the previous one.
        /// </summary>
        public bool Multiple
        {
            get
            {
                return this.multiple;
            }
            set
            {
                this.multiple = value;
                if (!value)
                {
                    while (this.selectedIndices.Count > 1)
                    {
                        this.Deselect(this.selectedIndices[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Parent of the row objects; this object when unset.
        /// </summary>
        public Transform Container
        {
            get
            {
                return this.container != null ? this.container : this.transform;
            }
            set
            {
                this.container = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return this.selectedIndices.Count > 0 ? this.selectedIndices[this.selectedIndices.Count - 1] : -1;
            }
            set
            {
                if (value < 0)
                {
                    this.DeselectAll();
                }
                else
                {
                    this.Select(value);
                }
            }
        }

        public List<int> SelectedIndices
        {
            get
            {
                return new List<int>(this.selectedIndices);
            }
        }

        public bool IsSelected(int index)
        {
            return this.selectedIndices.Contains(index);
        }

        /// <summary>
        /// Selects a valid row index and raises OnSelect with the row's component (null when the
        /// row is not shown).
        /// </summary>
        public void Select(int index)
        {
            if (!this.IsValid(index) || this.selectedIndices.Contains(index))
            {
                return;
            }
            if (!this.multiple)
            {
                this.DeselectAll();
            }
            this.selectedIndices.Add(index);
            this.OnSelect.Invoke(index, this.GetItem(index));
        }

        public void Deselect(int index)
        {
            if (!this.selectedIndices.Remove(index))
            {
                return;
            }
            this.OnDeselect.Invoke(index, this.GetItem(index));
        }

        public void DeselectAll()
        {
            while (this.selectedIndices.Count > 0)
            {
                this.Deselect(this.selectedIndices[0]);
            }
        }

        /// <summary>
        /// Drops selections that no longer point at a row, without events.
        /// </summary>
        protected void TrimSelection()
        {
            this.selectedIndices.RemoveAll(i => !this.IsValid(i));
        }

        protected void ClearSelection()
        {
            this.selectedIndices.Clear();
        }

        public abstract bool IsValid(int index);

        protected abstract ListViewItem GetItem(int index);

        public abstract void Clear();
    }
}
