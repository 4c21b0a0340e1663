/*
 * Shows and edits a company name next to a crest icon. SetData fills the text input, resets the
 * rename toggle to Enabled, and hides the image. It then loads the crest sprite from the shared
 * DataManager, using the default icon if that fails. Editing moves the toggle to Selected, and
 * ending the edit moves it back to Enabled. Name and FilterCompanyName clean the text in different
 * ways.
 */
using System;
using System.Text;
using BattleTech.Data;
using BattleTech.UI.Objects;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class HeraldryNameWidget : MonoBehaviour
    {
        private const string DEFAULT_ICON = "uixTxrIcon_atlas";

        [SerializeField]
        private TMP_InputField nameInput;

        [SerializeField]
        private Image imageComponent;

        [SerializeField]
        public HBSDOTweenToggle renameBtn;

        /// <summary>
        /// Characters that FilterCompanyName deletes: carriage return, newline, tab, square
        /// brackets and angle brackets.
        /// </summary>
        private char[] bannedChars = new char[] { '\r', '\n', '\t', '[' , ']', '<', '>' };

        public string Name
        {
            get
            {
                // Reading never changes the field; '<' and '>' become spaces, so "A<b>" yields "A
                // b ", while tabs or brackets pass through unchanged.
                string inputName = nameInput.text;
                inputName = inputName.Replace('<', ' ');
                inputName = inputName.Replace('>', ' ');
                return (inputName);
            }
        }

        public void SetData(string currentName, string crestId)
        {
            nameInput.text = currentName;

            renameBtn.SetState(ButtonState.Enabled, false);
            // Hiding first keeps the image off when neither the crest nor the default icon yields
            // a sprite.
            DisableIcon();
            if (!SetIcon(crestId))
            {
                SetIcon(DEFAULT_ICON);
            }

        }

        private bool SetIcon(string icon)
        {
            if (string.IsNullOrEmpty(icon))
            {
                return (false);
            }

            DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            SVGImporter.SVGAsset asset = dataManager.SVGCache.GetAsset(icon);
            Sprite sprite = dataManager.SpriteCache.GetSprite(icon);
            // This only logs the clash; the code below applies the sprite, and an SVG asset alone
            // counts as a failure.
            if ((asset != null) && (sprite != null))
            {
                Debug.LogError(string.Format("HeraldryNameWidget found a SVGAsset and Sprite using icon {0} to find a resource to use. Which one should be used? Currently, SVGAsset trumps Sprite.", icon));
            }

            // Returns false when no sprite is cached or no image is assigned, so SetData can try
            // the fallback icon.
            if ((sprite != null) && (imageComponent != null))
            {
                imageComponent.enabled = true;
                imageComponent.sprite = sprite;
            }
            else
            {
                return (false);
            }

            return (true);
        }

        private void DisableIcon()
        {
            if (imageComponent != null)
            {
                imageComponent.enabled = false;
            }
        }

        public void OnRenameClicked()
        {
            nameInput.Select();
            renameBtn.SetState(ButtonState.Selected, false);
        }

        private bool IsBannedChar(char c)
        {
            for(int i = 0; i < this.bannedChars.Length; i++)
            {
                if (this.bannedChars[i] == c)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Rebuilds the field without banned characters, so "Ab\tc]" becomes "Abc"; unlike Name,
        /// these characters are removed rather than replaced.
        /// </summary>
        public void FilterCompanyName()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < this.nameInput.text.Length; i++)
            {
                if (IsBannedChar(this.nameInput.text[i]))
                    continue;
                sb.Append(this.nameInput.text[i]);
            }
            this.nameInput.text = sb.ToString();
        }
        public void OnNameInputEndEdit(string str)
        {
            nameInput.text = str;
            renameBtn.SetState(ButtonState.Enabled, false);
        }

        private void OnDestroy()
        {
            if (imageComponent != null)
            {
                imageComponent.sprite = null;
            }
        }
    }
}
