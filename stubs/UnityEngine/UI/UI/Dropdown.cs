// Stand-in for the engine's Dropdown (UnityEngine.UI): an option list whose value raises onValueChanged and shows in the caption.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable]
        public class OptionData
        {
            [SerializeField]
            private string m_Text;

            [SerializeField]
            private Sprite m_Image;

            public OptionData()
            {
            }

            public OptionData(string text)
            {
                this.text = text;
            }

            public OptionData(Sprite image)
            {
                this.image = image;
            }

            public OptionData(string text, Sprite image)
            {
                this.text = text;
                this.image = image;
            }

            public string text
            {
                get { return this.m_Text; }
                set { this.m_Text = value; }
            }

            public Sprite image
            {
                get { return this.m_Image; }
                set { this.m_Image = value; }
            }
        }

        [Serializable]
        public class OptionDataList
        {
            [SerializeField]
            private List<OptionData> m_Options;

            public OptionDataList()
            {
                this.options = new List<OptionData>();
            }

            public List<OptionData> options
            {
                get { return this.m_Options; }
                set { this.m_Options = value; }
            }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField]
        private RectTransform m_Template;

        [SerializeField]
        private Text m_CaptionText;

        [SerializeField]
        private Image m_CaptionImage;

        [SerializeField]
        private Text m_ItemText;

        [SerializeField]
        private Image m_ItemImage;

        [SerializeField]
        private int m_Value;

        [SerializeField]
        private OptionDataList m_Options = new OptionDataList();

        [SerializeField]
        private DropdownEvent m_OnValueChanged = new DropdownEvent();

        private bool m_Expanded;

        public RectTransform template
        {
            get { return this.m_Template; }
            set { this.m_Template = value; }
        }

        public Text captionText
        {
            get { return this.m_CaptionText; }
            set
            {
                this.m_CaptionText = value;
                this.RefreshShownValue();
            }
        }

        public Image captionImage
        {
            get { return this.m_CaptionImage; }
            set
            {
                this.m_CaptionImage = value;
                this.RefreshShownValue();
            }
        }

        public Text itemText
        {
            get { return this.m_ItemText; }
            set { this.m_ItemText = value; }
        }

        public Image itemImage
        {
            get { return this.m_ItemImage; }
            set { this.m_ItemImage = value; }
        }

        public List<OptionData> options
        {
            get { return this.m_Options.options; }
            set
            {
                this.m_Options.options = value;
                this.RefreshShownValue();
            }
        }

        public DropdownEvent onValueChanged
        {
            get { return this.m_OnValueChanged; }
            set { this.m_OnValueChanged = value; }
        }

        /// <summary>
        /// This is stored but never read, since no list is drawn or faded; Unity fades the list in
        /// and out using this value.
        /// </summary>
        public float alphaFadeSpeed { get; set; } = 0.15f;

        public int value
        {
            get { return this.m_Value; }
            set { this.Set(value, true); }
        }

        public bool IsExpanded
        {
            get { return this.m_Expanded; }
        }

        public void SetValueWithoutNotify(int input)
        {
            this.Set(input, false);
        }

        /// <summary>Clamps to the option range; a change updates the caption and raises onValueChanged.</summary>
        private void Set(int input, bool sendCallback)
        {
            // Clamping comes before the equality test, so with three options and value 2, setting
            // 5 clamps to 2 and returns without a callback; in play mode Unity compares the raw 5,
            // stores 2 and raises onValueChanged(2). With no options this stub sets the value to
            // 0, where Unity leaves it as it is.
            int clamped = DropdownShared.ClampIndex(input, this.options.Count);
            if (this.m_Value == clamped)
            {
                return;
            }
            this.m_Value = clamped;
            this.RefreshShownValue();
            if (sendCallback)
            {
                this.m_OnValueChanged.Invoke(this.m_Value);
            }
        }

        public void RefreshShownValue()
        {
            OptionData data = this.options.Count > 0 ? this.options[DropdownShared.ClampIndex(this.m_Value, this.options.Count)] : null;
            if (this.m_CaptionText != null)
            {
                this.m_CaptionText.text = data != null && data.text != null ? data.text : string.Empty;
            }
            DropdownShared.ShowImage(this.m_CaptionImage, data);
        }

        public void AddOptions(List<OptionData> options)
        {
            this.options.AddRange(options);
            this.RefreshShownValue();
        }

        public void AddOptions(List<string> options)
        {
            this.options.AddRange(options.ConvertAll(text => new OptionData(text)));
            this.RefreshShownValue();
        }

        public void AddOptions(List<Sprite> options)
        {
            this.options.AddRange(options.ConvertAll(image => new OptionData(image)));
            this.RefreshShownValue();
        }

        public void ClearOptions()
        {
            this.options.Clear();
            this.m_Value = 0;
            this.RefreshShownValue();
        }

        protected override void Awake()
        {
            // Unity's Awake also deactivates the template object; this stub only stores the
            // template and never touches it.
            base.Awake();
            this.RefreshShownValue();
        }

        /// <summary>Marks the list open; no option list is drawn.</summary>
        public void Show()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.m_Expanded = true;
        }

        public void Hide()
        {
            this.m_Expanded = false;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            this.Show();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            this.Show();
        }

        public virtual void OnCancel(BaseEventData eventData)
        {
            this.Hide();
        }
    }

    /// <summary>Index and caption handling shared by Dropdown and TMPro's TMP_Dropdown.</summary>
    internal static class DropdownShared
    {
        /// <summary>input clamped to the indices of count options; 0 when there are none.</summary>
        internal static int ClampIndex(int input, int count)
        {
            return count == 0 ? 0 : Mathf.Clamp(input, 0, count - 1);
        }

        /// <summary>Shows the option's image in the caption image, enabled only when there is one.</summary>
        internal static void ShowImage(Image captionImage, Dropdown.OptionData data)
        {
            if (captionImage != null)
            {
                captionImage.sprite = data != null ? data.image : null;
                captionImage.enabled = captionImage.sprite != null;
            }
        }
    }
}
