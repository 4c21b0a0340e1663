/*
 * Stores a popup's type, title, text and ordered buttons, which SetData fills. A mouse press,
 * Escape and Enter all end up in ReceiveButtonPress, which looks up the button by its text.
 * Pooling resets the popup root's fader when this popup used one, and empties the buttons so a
 * reused instance starts clean.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// A message box under the PopupRoot: a title, a text and buttons. A button press runs the
    /// button's action and, for closing buttons, pools the popup; Escape presses the last button
    /// and Enter the first. Built by GenericPopupBuilder.
    /// </summary>
    [UIModule.PrefabNameAttr("uixPrfPanl_genericPopup")]
    public class GenericPopup : UIModule
    {
        public class PopupButton
        {
            public string Text;
            public Action OnPress;
            public bool CloseOnPress;
        }

        private readonly List<PopupButton> buttons = new List<PopupButton>();
        private bool usesFader;

        public GenericPopupType PopupType { get; private set; }
        public string Title { get; private set; }
        public string Content { get; private set; }

        public void SetData(GenericPopupType popupType, string title, string content, List<PopupButton> popupButtons, bool fader)
        {
            this.PopupType = popupType;
            this.Title = title;
            this.Content = content;
            this.usesFader = fader;
            this.buttons.Clear();
            this.buttons.AddRange(popupButtons);
        }

        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            // Buttons are matched by text, so when two share a text the first one in the list
            // wins; a name that matches no button here does nothing beyond the base handling.
            PopupButton pressed = this.buttons.Find(b => b.Text == button);
            if (pressed == null)
            {
                return;
            }
            if (pressed.OnPress != null)
            {
                // The action runs before any pooling, so the button list is still intact while it
                // runs.
                pressed.OnPress();
            }
            if (pressed.CloseOnPress)
            {
                this.Pool(true);
            }
        }

        public override bool HandleEscapeKeypress()
        {
            if (this.buttons.Count == 0)
            {
                return false;
            }
            // Escape takes the same path as a click, so the last button's action and its close
            // rule both apply; with no buttons it returns false to say the key was not handled.
            this.ReceiveButtonPress(this.buttons[this.buttons.Count - 1].Text);
            return true;
        }

        public override bool HandleEnterKeypress()
        {
            if (this.buttons.Count == 0)
            {
                return false;
            }
            this.ReceiveButtonPress(this.buttons[0].Text);
            return true;
        }

        public override void OnPooled()
        {
            base.OnPooled();
            if (this.usesFader && this.uiManager != null)
            {
                this.uiManager.ResetFader(UIManagerFader_Controller.FadeUIContainer.PopupRoot);
            }
            // Cleared so a pooled instance reused without a fader doesn't reset the fader when it
            // is pooled again.
            this.usesFader = false;
            this.buttons.Clear();
        }
    }
}
