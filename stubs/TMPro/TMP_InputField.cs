// Stand-in for TextMesh Pro's TMP_InputField (TMPro): an editable text whose changes, submit and end of edit raise their events.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>
    /// No keystrokes are read in this stub: the text changes only through text,
    /// SetTextWithoutNotify and characterLimit. TextMesh Pro instead edits the text from keyboard
    /// input while the field is focused.
    /// </summary>
    public class TMP_InputField : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum ContentType
        {
            Standard,
            Autocorrected,
            IntegerNumber,
            DecimalNumber,
            Alphanumeric,
            Name,
            EmailAddress,
            Password,
            Pin,
            Custom
        }

        public enum CharacterValidation
        {
            None,
            Digit,
            Integer,
            Decimal,
            Alphanumeric,
            Name,
            Regex,
            EmailAddress,
            CustomValidator
        }

        public enum LineType
        {
            SingleLine,
            MultiLineSubmit,
            MultiLineNewline
        }

        public enum InputType
        {
            Standard,
            AutoCorrect,
            Password
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class SelectionEvent : UnityEvent<string>
        {
        }

        [SerializeField]
        protected TMP_Text m_TextComponent;
        [SerializeField]
        protected Graphic m_Placeholder;
        [SerializeField]
        protected string m_Text = string.Empty;
        [SerializeField]
        private int m_CharacterLimit;
        [SerializeField]
        private ContentType m_ContentType;
        [SerializeField]
        private LineType m_LineType;
        [SerializeField]
        private InputType m_InputType;
        [SerializeField]
        private CharacterValidation m_CharacterValidation;

        private SubmitEvent m_OnEndEdit = new SubmitEvent();
        private SubmitEvent m_OnSubmit = new SubmitEvent();
        private SelectionEvent m_OnSelect = new SelectionEvent();
        private SelectionEvent m_OnDeselect = new SelectionEvent();
        private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        private bool m_AllowInput;
        private int m_CaretPosition;

        public TMP_Text textComponent
        {
            get
            {
                return this.m_TextComponent;
            }
            set
            {
                this.m_TextComponent = value;
                this.UpdateLabel();
            }
        }

        public Graphic placeholder
        {
            get
            {
                return this.m_Placeholder;
            }
            set
            {
                this.m_Placeholder = value;
                this.UpdateLabel();
            }
        }

        public ContentType contentType
        {
            get
            {
                return this.m_ContentType;
            }
            set
            {
                this.m_ContentType = value;
                this.EnforceContentType();
            }
        }

        public LineType lineType
        {
            get
            {
                return this.m_LineType;
            }
            set
            {
                // Setting lineType, inputType or characterValidation only stores the value here.
                // TextMesh Pro also switches contentType to Custom when the new setting does not
                // fit the current content type.
                this.m_LineType = value;
            }
        }

        public InputType inputType
        {
            get
            {
                return this.m_InputType;
            }
            set
            {
                this.m_InputType = value;
            }
        }

        public CharacterValidation characterValidation
        {
            get
            {
                return this.m_CharacterValidation;
            }
            set
            {
                this.m_CharacterValidation = value;
            }
        }

        /// <summary>
        /// Maximum number of characters; 0 means no limit. Setting it trims the current text.
        /// </summary>
        public int characterLimit
        {
            get
            {
                return this.m_CharacterLimit;
            }
            set
            {
                this.m_CharacterLimit = Math.Max(0, value);
                if (this.m_CharacterLimit > 0 && this.m_Text.Length > this.m_CharacterLimit)
                {
                    this.SetText(this.m_Text.Substring(0, this.m_CharacterLimit), true);
                }
            }
        }

        public bool readOnly { get; set; }
        public bool richText { get; set; } = true;
        public char asteriskChar { get; set; } = '*';
        public OnValidateInput onValidateInput { get; set; }

        public bool multiLine
        {
            get
            {
                return this.m_LineType != LineType.SingleLine;
            }
        }

        public SubmitEvent onEndEdit
        {
            get
            {
                return this.m_OnEndEdit;
            }
            set
            {
                this.m_OnEndEdit = value;
            }
        }

        public SubmitEvent onSubmit
        {
            get
            {
                return this.m_OnSubmit;
            }
            set
            {
                this.m_OnSubmit = value;
            }
        }

        public SelectionEvent onSelect
        {
            get
            {
                return this.m_OnSelect;
            }
            set
            {
                this.m_OnSelect = value;
            }
        }

        public SelectionEvent onDeselect
        {
            get
            {
                return this.m_OnDeselect;
            }
            set
            {
                this.m_OnDeselect = value;
            }
        }

        public OnChangeEvent onValueChanged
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

        public bool isFocused
        {
            get
            {
                return this.m_AllowInput;
            }
        }

        public int caretPosition
        {
            get
            {
                return this.m_CaretPosition;
            }
            set
            {
                this.m_CaretPosition = Mathf.Clamp(value, 0, this.m_Text.Length);
            }
        }

        public string text
        {
            get
            {
                return this.m_Text;
            }
            set
            {
                this.SetText(value, true);
            }
        }

        public void SetTextWithoutNotify(string input)
        {
            this.SetText(input, false);
        }

        /// <summary>
        /// Keeps the characters that pass the validation (and onValidateInput), up to the limit;
        /// a change raises onValueChanged when sendCallback is set.
        /// </summary>
        private void SetText(string value, bool sendCallback)
        {
            string input = value ?? string.Empty;
            if (this.m_LineType == LineType.SingleLine)
            {
                input = input.Replace("\n", string.Empty).Replace("\r", string.Empty);
            }
            string result = InputFieldText.Filter(input, this.m_CharacterLimit, (text, pos, c) =>
            {
                if (this.m_CharacterValidation != CharacterValidation.None)
                {
                    c = this.Validate(text, pos, c);
                }
                return c != '\0' && this.onValidateInput != null ? this.onValidateInput(text, pos, c) : c;
            });
            if (this.m_Text == result)
            {
                return;
            }
            this.m_Text = result;
            this.m_CaretPosition = Mathf.Clamp(this.m_CaretPosition, 0, this.m_Text.Length);
            this.UpdateLabel();
            if (sendCallback)
            {
                this.m_OnValueChanged.Invoke(this.m_Text);
            }
        }

        /// <summary>
        /// The character to put at pos, or '\0' to drop it.
        /// </summary>
        protected char Validate(string text, int pos, char ch)
        {
            switch (this.m_CharacterValidation)
            {
                case CharacterValidation.Digit:
                    return ch >= '0' && ch <= '9' ? ch : '\0';
                case CharacterValidation.Integer:
                    return InputFieldText.ValidateInteger(text, pos, ch);
                case CharacterValidation.Decimal:
                    return InputFieldText.ValidateDecimal(text, pos, ch);
                case CharacterValidation.Alphanumeric:
                    return InputFieldText.ValidateAlphanumeric(ch);
                case CharacterValidation.Name:
                    if (char.IsLetter(ch))
                    {
                        return pos == 0 || text[pos - 1] == ' ' ? char.ToUpperInvariant(ch) : ch;
                    }
                    return (ch == ' ' || ch == '\'' || ch == '-') && pos > 0 && text[pos - 1] != ' ' ? ch : '\0';
                case CharacterValidation.EmailAddress:
                    return InputFieldText.ValidateEmailAddress(text, ch);
                default:
                    return ch;
            }
        }

        private void EnforceContentType()
        {
            switch (this.m_ContentType)
            {
                case ContentType.Standard:
                case ContentType.Autocorrected:
                    this.m_CharacterValidation = CharacterValidation.None;
                    this.m_InputType = this.m_ContentType == ContentType.Autocorrected ? InputType.AutoCorrect : InputType.Standard;
                    break;
                case ContentType.IntegerNumber:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Integer;
                    break;
                case ContentType.Pin:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Digit;
                    break;
                case ContentType.DecimalNumber:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Decimal;
                    break;
                case ContentType.Alphanumeric:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Alphanumeric;
                    break;
                case ContentType.Name:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Name;
                    break;
                case ContentType.EmailAddress:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.EmailAddress;
                    break;
                case ContentType.Password:
                    this.m_LineType = LineType.SingleLine;
                    this.m_InputType = InputType.Password;
                    this.m_CharacterValidation = CharacterValidation.None;
                    break;
            }
        }

        /// <summary>
        /// Shows the text (masked for passwords) in the text component, and the placeholder when empty.
        /// </summary>
        protected void UpdateLabel()
        {
            if (this.m_TextComponent != null)
            {
                this.m_TextComponent.text = this.m_InputType == InputType.Password ? new string(this.asteriskChar, this.m_Text.Length) : this.m_Text;
            }
            if (this.m_Placeholder != null)
            {
                this.m_Placeholder.enabled = string.IsNullOrEmpty(this.m_Text);
            }
        }

        /// <summary>
        /// Focus takes effect at once in this stub, so isFocused is true and the caret is at the
        /// end straight away. TextMesh Pro defers activation to its next update.
        /// </summary>
        public void ActivateInputField()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.m_AllowInput = true;
            this.m_CaretPosition = this.m_Text.Length;
        }

        /// <summary>
        /// Ends editing and raises onEndEdit with the text.
        /// </summary>
        public void DeactivateInputField()
        {
            if (!this.m_AllowInput)
            {
                return;
            }
            this.m_AllowInput = false;
            this.m_OnEndEdit.Invoke(this.m_Text);
        }

        /// <summary>
        /// shift is ignored and there is no selection in this stub. In TextMesh Pro, passing true
        /// for shift extends the selection to the end or the start of the text.
        /// </summary>
        public void MoveTextEnd(bool shift)
        {
            this.m_CaretPosition = this.m_Text.Length;
        }

        public void MoveTextStart(bool shift)
        {
            this.m_CaretPosition = 0;
        }

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            this.m_OnSelect.Invoke(this.m_Text);
            this.ActivateInputField();
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            this.DeactivateInputField();
            this.m_OnDeselect.Invoke(this.m_Text);
            base.OnDeselect(eventData);
        }

        /// <summary>
        /// Any pointer button activates the field here, whereas TextMesh Pro reacts only to the
        /// left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            this.ActivateInputField();
        }

        /// <summary>
        /// Submitting while editing raises onSubmit and ends the edit (onEndEdit); otherwise it
        /// starts editing.
        /// </summary>
        public virtual void OnSubmit(BaseEventData eventData)
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            if (this.m_AllowInput)
            {
                this.m_OnSubmit.Invoke(this.m_Text);
                this.DeactivateInputField();
                return;
            }
            this.ActivateInputField();
        }

        protected override void OnDisable()
        {
            this.DeactivateInputField();
            base.OnDisable();
        }
    }
}
