// Stand-in for TextMesh Pro's TMP_Dropdown (TMPro): an option list whose value raises onValueChanged and shows in the caption.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable]
        public class OptionData : Dropdown.OptionData
        {
            /// <summary>
            /// A value the caller attaches to the option (e.g. a sort key or a number).
            /// </summary>
            public object data;

            public OptionData()
            {
            }

            public OptionData(string text) : base(text)
            {
            }

            public OptionData(Sprite image) : base(image)
            {
            }

            public OptionData(string text, Sprite image) : base(text, image)
            {
            }

            public OptionData(string text, object data) : base(text)
            {
                this.data = data;
            }
        }

        [Serializable]
        public class OptionDataList
        {
            [SerializeField]
            private List<OptionData> m_Options = new List<OptionData>();

            public List<OptionData> options
            {
                get
                {
                    return this.m_Options;
                }
                set
                {
                    this.m_Options = value;
                }
            }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField]
        private RectTransform m_Template;
        [SerializeField]
        private TMP_Text m_CaptionText;
        [SerializeField]
        private Image m_CaptionImage;
        [SerializeField]
        private TMP_Text m_ItemText;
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
            get
            {
                return this.m_Template;
            }
            set
            {
                this.m_Template = value;
            }
        }

        public TMP_Text captionText
        {
            get
            {
                return this.m_CaptionText;
            }
            set
            {
                this.m_CaptionText = value;
                this.RefreshShownValue();
            }
        }

        public Image captionImage
        {
            get
            {
                return this.m_CaptionImage;
            }
            set
            {
                this.m_CaptionImage = value;
                this.RefreshShownValue();
            }
        }

        public TMP_Text itemText
        {
            get
            {
                return this.m_ItemText;
            }
            set
            {
                this.m_ItemText = value;
            }
        }

        public Image itemImage
        {
            get
            {
                return this.m_ItemImage;
            }
            set
            {
                this.m_ItemImage = value;
            }
        }

        public List<OptionData> options
        {
            get
            {
                return this.m_Options.options;
            }
            set
            {
                this.m_Options.options = value ?? new List<OptionData>();
                this.RefreshShownValue();
            }
        }

        public DropdownEvent onValueChanged
        {
            get
            {
                return this.m_OnValueChanged;
            }
            set
            {
                this.m_OnValueChanged = value;
            }
        }

        /// <summary>
        /// The selected index, clamped to the options; a change raises onValueChanged.
        /// </summary>
        public int value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.SetValue(value, true);
            }
        }

        public bool IsExpanded
        {
            get
            {
                return this.m_Expanded;
            }
        }

        public void SetValueWithoutNotify(int input)
        {
            this.SetValue(input, false);
        }

        private void SetValue(int input, bool sendCallback)
        {
            int v = DropdownShared.ClampIndex(input, this.options.Count);
            if (v == this.m_Value)
            {
                return;
            }
            this.m_Value = v;
            this.RefreshShownValue();
            if (sendCallback)
            {
                this.m_OnValueChanged.Invoke(this.m_Value);
            }
        }

        /// <summary>
        /// Shows the selected option's text and image in the caption.
        /// </summary>
        public void RefreshShownValue()
        {
            OptionData data = null;
            if (this.m_Value >= 0 && this.m_Value < this.options.Count)
            {
                data = this.options[this.m_Value];
            }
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

        /// <summary>
        /// Show only sets the expanded flag in this stub; TextMesh Pro's TMP_Dropdown builds the
        /// list from the template, with one item per option, and adds a blocker behind it.
        /// </summary>
        public void Show()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.m_Expanded = true;
        }

        /// <summary>
        /// Hide only clears the flag here, while TextMesh Pro's version also fades out and destroys
        /// the shown list and its blocker.
        /// </summary>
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
}
