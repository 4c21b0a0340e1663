/*
 * Holds the option data and selection state for a dropdown of text options. An option pairs
 * display text with an arbitrary data object, and the toggle variant adds an on/off flag.
 * ZENVORIADropdown keeps its options in a private list, tracks the selected index, and notifies
 * listeners through ValueSelectionChanged only when SetSelectedItem actually changes that index.
 */
using DG.Tweening;
using ZENVORIA;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ZENVORIADropdownOptionData
    {
        public ZENVORIADropdownOptionData(string displayText, object data)
        {
            this.Data = data;
            this.DisplayText = displayText;
        }
        /// <summary>
        /// With no separate data object, the display text itself serves as Data.
        /// </summary>
        public ZENVORIADropdownOptionData(string displayText)
        {
            this.Data = displayText;
            this.DisplayText = displayText;
        }

        public string DisplayText
        {
            get;
            set;
        }
        public object Data
        {
            get;
            set;
        }
    }
    public class ZENVORIADropdownToggleOptionData : ZENVORIADropdownOptionData
    {
        public ZENVORIADropdownToggleOptionData(string displayText, bool toggled, object data) : base(displayText, data)
        {
            Toggled = toggled;
        }
        public ZENVORIADropdownToggleOptionData(string displayText) : base(displayText)
        {
            Toggled = false;
        }
        public ZENVORIADropdownToggleOptionData(string displayText, object data) : base(displayText, data)
        {
            Toggled = false;
        }

        /// <summary>
        /// Starts false unless set through the three-argument constructor.
        /// </summary>
        public bool Toggled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A dropdown of text options: SetSelectedItem picks one (out-of-range indexes are ignored)
    /// and raises ValueSelectionChanged when the choice changes.
    /// </summary>
    public class ZENVORIADropdown : MonoBehaviour, IHBSDropdown
    {
        private readonly System.Collections.Generic.List<ZENVORIADropdownOptionData> options = new System.Collections.Generic.List<ZENVORIADropdownOptionData>();
        /// <summary>
        /// -1 means no selection; it is the start value and what Clear restores.
        /// </summary>
        private int selectedIndex = -1;
        private bool dropdownVisible;

        public UnityEvent ValueSelectionChanged = new UnityEvent();

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
        }

        public ZENVORIADropdownOptionData SelectedOption
        {
            // Null when nothing is selected, for example at start or after Clear.
            get { return this.selectedIndex >= 0 && this.selectedIndex < this.options.Count ? this.options[this.selectedIndex] : null; }
        }

        public System.Collections.Generic.List<ZENVORIADropdownOptionData> Options
        {
            // Returns a copy, so callers cannot add or remove options through it; the option
            // objects themselves are shared, not copied.
            get { return new System.Collections.Generic.List<ZENVORIADropdownOptionData>(this.options); }
        }

        public bool DropdownVisible
        {
            get { return this.dropdownVisible; }
        }

        /// <summary>
        /// Resets the selection to -1 without invoking ValueSelectionChanged.
        /// </summary>
        public void Clear()
        {
            this.options.Clear();
            this.selectedIndex = -1;
        }

        /// <summary>
        /// Appends after the existing options and leaves the selected index unchanged.
        /// </summary>
        public void AddRange(System.Collections.Generic.IEnumerable<string> texts)
        {
            foreach (string text in texts)
            {
                this.options.Add(new ZENVORIADropdownOptionData(text));
            }
        }

        public void AddRange(System.Collections.Generic.IEnumerable<ZENVORIADropdownOptionData> items)
        {
            this.options.AddRange(items);
        }

        public void SetSelectedItem(int index)
        {
            // Example with three options and 0 selected: index 3 or -1 returns at once, index 0
            // returns as unchanged, and index 2 stores 2 and invokes the event once.
            if (index < 0 || index >= this.options.Count || index == this.selectedIndex)
            {
                return;
            }
            this.selectedIndex = index;
            this.ValueSelectionChanged.Invoke();
        }

        /// <summary>
        /// Sets the DropdownVisible flag and nothing else; HideDropdown clears it the same way.
        /// </summary>
        public void ShowDropdown()
        {
            this.dropdownVisible = true;
        }

        public void HideDropdown()
        {
            this.dropdownVisible = false;
        }
    }
}
