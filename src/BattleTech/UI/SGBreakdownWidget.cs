/*
 * A reusable panel that shows a titled list, with pooled selection radio buttons, pooled extra
 * buttons, an optional dropdown and faction progress rows. Callers fill it through
 * AddSelectionButton, AddAdditionalButton, SetDropdown and AddListItem or AddFactionListItem. They
 * then call Show to set the header texts and the back callback, and to activate the panel. The
 * active button lists track which pooled buttons are in use, so Hide can deactivate them and empty
 * the list. The back button hides the panel before calling the stored callback.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using Localize;
using SVGImporter;
using TMPro;
using UIWidgets;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace BattleTech.UI {
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_breakdownWidget")]
    public class SGBreakdownWidget : UIModule
    {
        /// <summary>
        /// Reads the panel's own active flag, which Show sets and Hide clears.
        /// </summary>
        public bool Showing
        {
            get { return this.gameObject.activeSelf; }
        }

        [SerializeField]
        private ZENVORIARadioSet selectionButtonSet;
        /// <summary>
        /// Fixed pool of radio buttons; the entry at index N uses the label at index N in
        /// selectionButtonText.
        /// </summary>
        [SerializeField] private List<ZENVORIARadioButton> selectionButtons;
        [SerializeField] private List<TextMeshProUGUI> selectionButtonText;
        /// <summary>
        /// Pooled selection buttons handed out since the last reset; only these are hidden by
        /// ResetSelectionButtons.
        /// </summary>
        private List<ZENVORIARadioButton> activeSelectionButtons = new List<ZENVORIARadioButton>();

        [SerializeField]
        private TextMeshProUGUI sectionHeader;

        [SerializeField] private TextMeshProUGUI dropdownHeader;
        [SerializeField]
        private TMP_Dropdown dropdown;
        [SerializeField]
        private SVGImage dropdownFrame;
        
        [SerializeField]
        private TextMeshProUGUI subHeaderLeft;
        [SerializeField]
        private TextMeshProUGUI subHeaderCenter;
        [SerializeField]
        private TextMeshProUGUI subHeaderRight;
        [SerializeField]
        private TextMeshProUGUI listHeaderLeft;
        [SerializeField]
        private TextMeshProUGUI listHeaderCenter;
        [SerializeField]
        private TextMeshProUGUI listHeaderRight;

        [SerializeField]
        private SGListView listView;

        [SerializeField] 
        private HBSDOTweenButton backButton;

        [SerializeField] 
        private List<HBSDOTweenButton> additionalButtons;
        /// <summary>
        /// Its Count is the pool index of the next additional button to hand out.
        /// </summary>
        private List<HBSDOTweenButton> activeAdditionalButtons = new List<HBSDOTweenButton>();
        [SerializeField]
        private List<TextMeshProUGUI> additionalButtonText;

        /// <summary>
        /// Parallel to temp_FactionLogoRefs: the logo at an index belongs to the faction at the
        /// same index.
        /// </summary>
        [SerializeField] 
        private List<Sprite> temp_FactionLogos;

        [SerializeField]
        private List<Faction> temp_FactionLogoRefs;

        /// <summary>
        /// Set by Show and may be null; it runs after Hide when the back button is clicked.
        /// </summary>
        private UnityAction OnBackCallback;

        /// <summary>
        /// The sim argument is not used; hiding puts the buttons and list into their empty starting
        /// state.
        /// </summary>
        public void Init(SimGameState sim)
        {
            this.Hide();
        }

        public void Hide()
        {
            this.gameObject.SetActive(false);
            this.ResetSelectionButtons();
            this.ResetAdditionalButtons();
            this.ClearList();
        }

        public void ClearList()
        {
            this.listView.Clear();
        }

        public void ResetSelectionButtons()
        {
            foreach (var button in this.activeSelectionButtons)
            {
                button.gameObject.SetActive(false);
            }
            this.activeSelectionButtons.Clear();
            // Emptying the radio set resets the count that AddSelectionButton uses as its next
            // pool index, so the next fill starts again from slot 0.
            selectionButtonSet.RadioButtons.Clear();
        }

        public void ResetAdditionalButtons()
        {
            foreach (var button in this.activeAdditionalButtons)
            {
                button.gameObject.SetActive(false);
            }
            this.activeAdditionalButtons.Clear();
        }

        public void AddSelectionButton(string text, UnityAction onSelection, bool isActive)
        {
            // The next slot is the number of buttons already in the radio set; for example, after
            // two adds the third uses selectionButtons[2]. Adding more buttons than the pool holds
            // makes the list indexer throw.
            var button = this.selectionButtons[this.selectionButtonSet.RadioButtons.Count];
            var txt = this.selectionButtonText[this.selectionButtonSet.RadioButtons.Count];
            this.activeSelectionButtons.Add(button);
            // A pooled button can still carry the callback from an earlier fill, so old listeners
            // are removed first.
            button.OnClicked.RemoveAllListeners();
            this.selectionButtonSet.RadioButtons.Add(button);
            txt.text = text;
            button.gameObject.SetActive(true);
            button.SetParent(this.selectionButtonSet);
            button.SetState(isActive ? ButtonState.Selected : ButtonState.Enabled, true);
            button.OnClicked.AddListener(onSelection);
        }

        public void AddAdditionalButton(string text, UnityAction onSelection, ButtonState defaultState = ButtonState.Enabled)
        {
            // Indexed by the active count, so additional buttons fill the pool in order from slot
            // 0 until ResetAdditionalButtons.
            var button = this.additionalButtons[this.activeAdditionalButtons.Count];
            var txt = this.additionalButtonText[this.activeAdditionalButtons.Count];
            button.OnClicked.RemoveAllListeners();
            this.activeAdditionalButtons.Add(button);
            txt.text = text;
            button.gameObject.SetActive(true);
            button.OnClicked.AddListener(onSelection);
            button.SetState(defaultState, true);
        }

        public void SetDropdown(bool visible = false, string dropdownText = null, List<string> options = null, bool dropdownActive = false, int curOption = -1, UnityAction<int> onSelectedCB = null)
        {
            // The dropdown is shown only when visibility is requested and options are given;
            // visible true with null options hides it.
            visible &= options != null;
            // Listeners are cleared before the early return, so hiding the dropdown also detaches
            // the old callback.
            this.dropdown.onValueChanged.RemoveAllListeners();
            this.dropdownHeader.gameObject.SetActive(visible);
            this.dropdown.gameObject.SetActive(visible);
            if (!visible) { return; }
            this.dropdownHeader.text = dropdownText;
            this.dropdown.ClearOptions();
            this.dropdown.AddOptions(options);
            // A negative curOption (the default -1) leaves the dropdown's value unchanged after
            // the options are reloaded.
            if (curOption >= 0)
            {
                this.dropdown.value = curOption;
            }
            // When dropdownActive is false, the dropdown is still shown but has no frame and
            // cannot be changed.
            this.dropdownFrame.enabled = dropdownActive;
            this.dropdown.interactable = dropdownActive;
            this.dropdown.onValueChanged.AddListener(onSelectedCB);
        }

        public void AddListItem(string leftText, string rightText, string centerText = null, int rightColor = 0, int centerColor = 0)
        {
            // The constructor takes the center text and color before the right ones, the reverse
            // of this method's parameter order.
            SGListView.SGListViewData data = new SGListView.SGListViewData(leftText, centerText, rightText, centerColor, rightColor);
            this.listView.Add(data);
        }

        public bool AddFactionListItem(Faction faction, SGProgressBar.Style fillStyle, float curValue, float maxValue, string text, int color = 0)
        {
            // Returns false and adds nothing when the faction has no logo entry.
            if (!this.temp_FactionLogoRefs.Contains(faction))
            {
                return false;
            }

            int index = this.temp_FactionLogoRefs.IndexOf(faction);
            SGListView.SGListViewData data =
                new SGListView.SGListViewData(this.temp_FactionLogos[index], fillStyle, curValue, maxValue, text, color);
            this.listView.Add(data);
            return true;
        }

        public void SetListSelectCallback(UnityAction<int, ListViewItem> cb)
        {
            // Replaces any earlier selection callback instead of adding another one.
            this.listView.OnSelect.RemoveAllListeners();
            this.listView.OnSelect.AddListener(cb);
        }

        /// <summary>
        /// Only sets the texts and back callback and activates the panel; the list and buttons are
        /// filled through the other methods.
        /// </summary>
        public void Show(string header, string subHeaderLeft, string subHeaderCenter, string subHeaderRight, string listHeaderLeft, string listHeaderCenter, string listHeaderRight, UnityAction onBackCB)
        {
            this.sectionHeader.text = header;
            this.subHeaderLeft.text = subHeaderLeft;
            this.subHeaderCenter.text = subHeaderCenter;
            this.subHeaderRight.text = subHeaderRight;
            this.listHeaderLeft.text = listHeaderLeft;
            this.listHeaderCenter.text = listHeaderCenter;
            this.listHeaderRight.text = listHeaderRight;
            this.OnBackCallback = onBackCB;
            // Removing the listener first keeps repeated Show calls from attaching OnBackClicked
            // more than once.
            this.backButton.OnClicked.RemoveAllListeners();
            this.backButton.OnClicked.AddListener(this.OnBackClicked);
            this.gameObject.SetActive(true);
        }

        private void OnBackClicked()
        {
            // Hide runs before the callback, so the callback sees an inactive, emptied panel and
            // can refill it and call Show again.
            this.Hide();
            if (OnBackCallback != null)
            {
                OnBackCallback();
            }
        }
    }
}
