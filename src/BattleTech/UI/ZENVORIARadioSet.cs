using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// Keeps at most one of its radio buttons selected: selecting one (by click or SelectButton)
    /// puts the others back to Enabled. Buttons join through ZENVORIARadioButton.SetParent, or are
    /// the set's children when it wakes with an empty list.
    /// </summary>
    public class ZENVORIARadioSet : MonoBehaviour
    {
        [SerializeField]
        private List<ZENVORIARadioButton> radioButtons = new List<ZENVORIARadioButton>();
        [SerializeField]
        private ZENVORIARadioButton defaultButton;

        public ZENVORIARadioButton SelectedButton { get; private set; }

        public OnRadioSetUpdated OnSelectionChanged;

        public List<ZENVORIARadioButton> RadioButtons
        {
            get { return this.radioButtons; }
        }

        private void Awake()
        {
            if (this.radioButtons.Count == 0)
            {
                foreach (ZENVORIARadioButton button in this.GetComponentsInChildren<ZENVORIARadioButton>(true))
                {
                    button.SetParent(this);
                }
            }
        }

        public void AddButtonToRadioSet(ZENVORIARadioButton button)
        {
            if (button != null && !this.radioButtons.Contains(button))
            {
                this.radioButtons.Add(button);
            }
        }

        /// <summary>
        /// Selects button and clears the others; OnSelectionChanged hears of a change.
        /// </summary>
        public void SelectButton(ZENVORIARadioButton button)
        {
            foreach (ZENVORIARadioButton other in this.radioButtons)
            {
                if (other != button && other.State == ButtonState.Selected)
                {
                    other.SetState(ButtonState.Enabled, true);
                }
            }
            if (button != null && button.State != ButtonState.Selected)
            {
                button.SetState(ButtonState.Selected, true);
            }
            bool changed = this.SelectedButton != button;
            this.SelectedButton = button;
            if (changed && this.OnSelectionChanged != null)
            {
                this.OnSelectionChanged(button);
            }
        }

        /// <summary>
        /// Clears the selection, then selects the default button if one is set.
        /// </summary>
        public void Reset()
        {
            foreach (ZENVORIARadioButton button in this.radioButtons)
            {
                if (button != null && button.State == ButtonState.Selected)
                {
                    button.SetState(ButtonState.Enabled, true);
                }
            }
            this.SelectedButton = null;
            if (this.defaultButton != null)
            {
                this.SelectButton(this.defaultButton);
            }
        }
    }
}
