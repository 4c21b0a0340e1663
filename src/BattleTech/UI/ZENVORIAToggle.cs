/*
 * Handles pointer release on a toggle. A release over the button flips its state between Selected
 * and Enabled before raising a click or double click. A release off the button restores the base
 * state and raises neither.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace BattleTech.UI
{
    /// <summary>
    /// A button whose click flips it between Selected and Enabled before the click handlers run,
    /// so they read the new state. Inside a ZENVORIARadioSet a selected toggle stays selected when
    /// clicked again, unless SetAlwaysAllowToggle(true) was called.
    /// </summary>
    public class ZENVORIAToggle : ZENVORIAButton
    {
        [SerializeField]
        private bool alwaysAllowToggle;

        public void SetAlwaysAllowToggle(bool allow)
        {
            this.alwaysAllowToggle = allow;
        }

        public bool IsToggled()
        {
            return this.BaseState == ButtonState.Selected;
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            this.IsPressed = false;
            if (!this.buttonState.IsState((int)ButtonState.Pressed))
            {
                return;
            }
            // The pointer left the button before release, so the Pressed look reverts to the base
            // state and no click fires.
            if (!this.IsHighlighted)
            {
                this.buttonState.SetState((int)this.BaseState, false, false);
                return;
            }
            bool wasToggled = this.BaseState == ButtonState.Selected;
            // A selected toggle turns off only when alwaysAllowToggle is set or no
            // ZENVORIARadioSet is above it. For example, inside a set without the flag, a second
            // click leaves it Selected.
            bool turnOff = wasToggled && (this.alwaysAllowToggle || this.GetComponentInParent<ZENVORIARadioSet>() == null);
            if (wasToggled && !turnOff)
            {
                this.buttonState.SetState((int)ButtonState.Selected, false, false);
            }
            else
            {
                this.buttonState.SetState(wasToggled ? (int)ButtonState.Enabled : (int)ButtonState.Selected, false, false);
            }
            // A double click fires only within DOUBLE_CLICK_INTERVAL of the last click, and only
            // when OnDoubleClicked has persistent listeners. Otherwise OnClicked runs.
            if (Time.time - this.lastClickedTime < DOUBLE_CLICK_INTERVAL && this.OnDoubleClicked != null && this.OnDoubleClicked.GetPersistentEventCount() > 0)
            {
                this.OnDoubleClicked.Invoke();
            }
            else if (this.OnClicked != null)
            {
                this.OnClicked.Invoke();
            }
            this.lastClickedTime = Time.time;
            this.PlayAudioEvent(ButtonState.Pressed);
        }
    }
}
