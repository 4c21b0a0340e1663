/*
 * Shows a panel with up to three parts (header title, logo image, description text) and hides each
 * part whose input is empty. The properties look up the text and image components the first time
 * they are read and cache them, so the three panel objects must be assigned before SetData runs.
 * Show and Hide switch the whole object on and off.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace BattleTech.UI
{
    public class CharacterCreationDescriptionPanel : MonoBehaviour
    {
        public GameObject headerPanel;
        public GameObject logoPanel;
        public GameObject textPanel;
        private TMPro.TextMeshProUGUI _title;
        public TMPro.TextMeshProUGUI title
        {
            get
            {
                // The Unity bool check also treats a destroyed component as missing, so the lookup
                // runs again.
                if (!_title)
                    _title = headerPanel.GetComponentInChildren<TMPro.TextMeshProUGUI>();
                return _title;
            }
        }

        public string logoImageObjName = "logoImage";
        private Image _logo;
        public Image logo
        {
            get
            {
                if (!_logo)
                    _logo = logoPanel.transform.Find(logoImageObjName).GetComponent<Image>();
                return _logo;
            }
        }

        private TMPro.TextMeshProUGUI _description;
        public TMPro.TextMeshProUGUI description
        {
            get
            {
                if (!_description)
                    _description = textPanel.GetComponentInChildren<TMPro.TextMeshProUGUI>();
                return _description;
            }
        }

        public void SetData(string titleText, Sprite image, string descriptionText)
        {
            title.text = titleText;
            logo.sprite = image;
            description.text = descriptionText;
            // A null string does not equal String.Empty, so only an empty string hides a part and
            // null leaves it visible.
            headerPanel.SetActive(titleText != String.Empty);
            logoPanel.SetActive(image != null);
            textPanel.SetActive(descriptionText != String.Empty);

            description.Update();
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }
    }
}
