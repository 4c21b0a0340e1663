using DG.Tweening;
using ZENVORIA;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// Dropdown entry pairing shown text with an arbitrary payload object.
    /// </summary>
    public class ZENVORIADropdownOptionData
    {
        public ZENVORIADropdownOptionData(string displayText, object data)
        {
            this.Data = data;
            this.DisplayText = displayText;
        }
        /// <summary>
        /// Without a payload, the display text itself serves as Data.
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
    /// <summary>
    /// Dropdown entry carrying an on/off flag.
    /// </summary>
    public class ZENVORIADropdownToggleOptionData : ZENVORIADropdownOptionData
    {
        public ZENVORIADropdownToggleOptionData(string displayText, bool toggled, object data) : base(displayText, data)
        {
            Toggled = toggled;
        }
        /// <summary>
        /// Toggled starts false unless the three-argument constructor sets it.
        /// </summary>
        public ZENVORIADropdownToggleOptionData(string displayText) : base(displayText)
        {
            Toggled = false;
        }
        public ZENVORIADropdownToggleOptionData(string displayText, object data) : base(displayText, data)
        {
            Toggled = false;
        }

        public bool Toggled
        {
            get;
            set;
        }
    }
}
