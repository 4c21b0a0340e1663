using System;
using System.Collections.Generic;
using InControl;

namespace BattleTech.UI
{
    /// <summary>
    /// Builds a GenericPopup: Create, then AddButton/AddFader, then Render. A popup rendered
    /// without buttons gets a closing "OK".
    /// </summary>
    public class GenericPopupBuilder
    {
        private readonly GenericPopupType popupType;
        private readonly string title;
        private readonly string content;
        private readonly List<GenericPopup.PopupButton> buttons = new List<GenericPopup.PopupButton>();
        private UIColorRef faderColor;
        private float faderTime;
        private bool faderBlocksInput;

        private GenericPopupBuilder(GenericPopupType popupType, string title, string content)
        {
            this.popupType = popupType;
            this.title = title;
            this.content = content;
        }

        public static GenericPopupBuilder Create(string title, string content)
        {
            return new GenericPopupBuilder(GenericPopupType.Info, title, content);
        }

        /// <summary>
        /// The title is the type's name.
        /// </summary>
        public static GenericPopupBuilder Create(GenericPopupType popupType, string content)
        {
            return new GenericPopupBuilder(popupType, popupType.ToString(), content);
        }

        /// <summary>
        /// hotkey is accepted for the caller's binding; presses come through the popup's buttons.
        /// </summary>
        public GenericPopupBuilder AddButton(string text, Action onPress = null, bool closeOnPress = true, PlayerAction hotkey = null)
        {
            this.buttons.Add(new GenericPopup.PopupButton { Text = text, OnPress = onPress, CloseOnPress = closeOnPress });
            return this;
        }

        /// <summary>
        /// Fades the popup root behind the popup to color over fadeTime seconds.
        /// </summary>
        public GenericPopupBuilder AddFader(UIColorRef color, float fadeTime = 0f, bool blockInput = true)
        {
            this.faderColor = color;
            this.faderTime = fadeTime;
            this.faderBlocksInput = blockInput;
            return this;
        }

        public GenericPopup Render()
        {
            if (this.buttons.Count == 0)
            {
                this.AddButton("OK", null, true, null);
            }
            UIManager manager = UIManager.Instance;
            GenericPopup popup = manager.CreatePopupModule<GenericPopup>(string.Empty, true);
            popup.Init();
            popup.SetData(this.popupType, this.title, this.content, this.buttons, this.faderColor != null);
            if (this.faderColor != null)
            {
                manager.ScreenFade(this.faderColor, this.faderTime, UIManagerFader.FadePosition.FadeInBack, UIManagerFader_Controller.FadeUIContainer.PopupRoot, this.faderBlocksInput);
            }
            return popup;
        }
    }
}
