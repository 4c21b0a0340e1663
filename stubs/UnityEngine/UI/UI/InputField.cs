// Stand-in for the engine's InputField (UnityEngine.UI): text with content validation and a character limit, raising onValueChanged / onEndEdit.
using System;
using System.Text;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IUpdateSelectedHandler, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ContentType
        {
            Standard = 0,
            Autocorrected = 1,
            IntegerNumber = 2,
            DecimalNumber = 3,
            Alphanumeric = 4,
            Name = 5,
            EmailAddress = 6,
            Password = 7,
            Pin = 8,
            Custom = 9
        }

        public enum InputType
        {
            Standard = 0,
            AutoCorrect = 1,
            Password = 2
        }

        public enum CharacterValidation
        {
            None = 0,
            Integer = 1,
            Decimal = 2,
            Alphanumeric = 3,
            Name = 4,
            EmailAddress = 5
        }

        public enum LineType
        {
            SingleLine = 0,
            MultiLineSubmit = 1,
            MultiLineNewline = 2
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

        [SerializeField]
        protected Text m_TextComponent;

        [SerializeField]
        protected Graphic m_Placeholder;

        [SerializeField]
        private ContentType m_ContentType = ContentType.Standard;

        [SerializeField]
        private InputType m_InputType = InputType.Standard;

        [SerializeField]
        private LineType m_LineType = LineType.SingleLine;

        [SerializeField]
        private CharacterValidation m_CharacterValidation = CharacterValidation.None;

        [SerializeField]
        private int m_CharacterLimit;

        [SerializeField]
        private SubmitEvent m_OnEndEdit = new SubmitEvent();

        [SerializeField]
        private OnChangeEvent m_OnValueChanged = new OnChangeEvent();

        [SerializeField]
        protected string m_Text = string.Empty;

        private bool m_AllowInput;

        private int m_CaretPosition;

        public Text textComponent
        {
            get { return this.m_TextComponent; }
            set
            {
                this.m_TextComponent = value;
                this.UpdateLabel();
            }
        }

        public Graphic placeholder
        {
            get { return this.m_Placeholder; }
            set
            {
                this.m_Placeholder = value;
                this.UpdateLabel();
            }
        }

        public ContentType contentType
        {
            get { return this.m_ContentType; }
            set
            {
                this.m_ContentType = value;
                this.EnforceContentType();
            }
        }

        public InputType inputType
        {
            get { return this.m_InputType; }
            set { this.m_InputType = value; }
        }

        public LineType lineType
        {
            get { return this.m_LineType; }
            // These setters only store the value in this stub, unlike Unity, where a changed
            // lineType, inputType or characterValidation switches contentType to Custom.
            set { this.m_LineType = value; }
        }

        public CharacterValidation characterValidation
        {
            get { return this.m_CharacterValidation; }
            set { this.m_CharacterValidation = value; }
        }

        public int characterLimit
        {
            get { return this.m_CharacterLimit; }
            set
            {
                this.m_CharacterLimit = Math.Max(0, value);
                if (this.m_CharacterLimit > 0 && this.m_Text.Length > this.m_CharacterLimit)
                {
                    this.text = this.m_Text.Substring(0, this.m_CharacterLimit);
                }
            }
        }

        public bool readOnly { get; set; }

        public bool multiLine
        {
            get { return this.m_LineType != LineType.SingleLine; }
        }

        public char asteriskChar { get; set; } = '*';

        public OnValidateInput onValidateInput { get; set; }

        public SubmitEvent onEndEdit
        {
            get { return this.m_OnEndEdit; }
            set { this.m_OnEndEdit = value; }
        }

        public OnChangeEvent onValueChanged
        {
            get { return this.m_OnValueChanged; }
            set { this.m_OnValueChanged = value; }
        }

        public bool isFocused
        {
            get { return this.m_AllowInput; }
        }

        public int caretPosition
        {
            get { return this.m_CaretPosition; }
            set { this.m_CaretPosition = Mathf.Clamp(value, 0, this.m_Text.Length); }
        }

        /// <summary>
        /// Independent of the caret in this stub, unlike Unity, where these read and move the caret
        /// and selection ends.
        /// </summary>
        public int selectionAnchorPosition { get; set; }

        public int selectionFocusPosition { get; set; }

        public string text
        {
            get { return this.m_Text; }
            set { this.SetText(value, true); }
        }

        public void SetTextWithoutNotify(string input)
        {
            this.SetText(input, false);
        }

        /// <summary>Keeps the characters that pass validation, up to the limit; raises onValueChanged on a change.</summary>
        private void SetText(string value, bool sendCallback)
        {
            string input = value ?? string.Empty;
            if (this.m_LineType == LineType.SingleLine)
            {
                input = input.Replace("\n", string.Empty).Replace("\t", string.Empty);
            }
            // onValidateInput is never consulted here, unlike Unity, which uses it in place of the
            // built-in validation when it is set.
            string result = InputFieldText.Filter(input, this.m_CharacterLimit, this.m_CharacterValidation != CharacterValidation.None ? this.Validate : null);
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

        /// <summary>The character to insert at pos, or '\0' to drop it.</summary>
        protected char Validate(string text, int pos, char ch)
        {
            switch (this.m_CharacterValidation)
            {
                case CharacterValidation.Integer:
                    return InputFieldText.ValidateInteger(text, pos, ch);
                case CharacterValidation.Decimal:
                    return InputFieldText.ValidateDecimal(text, pos, ch);
                case CharacterValidation.Alphanumeric:
                    return InputFieldText.ValidateAlphanumeric(ch);
                case CharacterValidation.Name:
                    if (char.IsLetter(ch))
                    {
                        if (pos == 0 || text[pos - 1] == ' ')
                        {
                            return char.ToUpperInvariant(ch);
                        }
                        return char.ToLowerInvariant(ch);
                    }
                    if ((ch == ' ' || ch == '\'') && pos > 0 && text[pos - 1] != ' ' && text[pos - 1] != '\'')
                    {
                        return ch;
                    }
                    return '\0';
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
                    break;
                case ContentType.IntegerNumber:
                // Pin only gets integer validation here, while Unity also makes it a password
                // field; no case resets inputType either, so after Password a number field stays
                // masked, unlike Unity, which sets inputType for each content type.
                case ContentType.Pin:
                    this.m_LineType = LineType.SingleLine;
                    this.m_CharacterValidation = CharacterValidation.Integer;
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

        /// <summary>Shows the text (masked for passwords) in the text component, and the placeholder when empty.</summary>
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

        public void ActivateInputField()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            // Focus takes effect at once in this stub, unlike Unity, which activates on the next
            // update and also needs a text component with a font.
            this.m_AllowInput = true;
            this.m_CaretPosition = this.m_Text.Length;
        }

        /// <summary>Ends editing and raises onEndEdit with the text.</summary>
        public void DeactivateInputField()
        {
            if (!this.m_AllowInput)
            {
                return;
            }
            this.m_AllowInput = false;
            this.m_OnEndEdit.Invoke(this.m_Text);
        }

        public void MoveTextEnd(bool shift)
        {
            // The shift argument is ignored and the caret always moves, unlike Unity, where shift
            // extends the selection instead.
            this.m_CaretPosition = this.m_Text.Length;
        }

        public void MoveTextStart(bool shift)
        {
            this.m_CaretPosition = 0;
        }

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            this.ActivateInputField();
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            this.DeactivateInputField();
            base.OnDeselect(eventData);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData != null && eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            this.ActivateInputField();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            if (!this.isFocused)
            {
                this.ActivateInputField();
            }
        }

        /// <summary>
        /// Empty in this stub, so no key input edits the text; in Unity this handles typing while
        /// the field is focused.
        /// </summary>
        public virtual void OnUpdateSelected(BaseEventData eventData)
        {
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            this.EnforceContentType();
            this.UpdateLabel();
        }

        protected override void OnDisable()
        {
            this.m_AllowInput = false;
            base.OnDisable();
        }
    }

    /// <summary>Text filtering and character validation shared by InputField and TMPro's TMP_InputField.</summary>
    internal static class InputFieldText
    {
        /// <summary>The characters of input that validate keeps (it returns '\0' to drop one), up to limit (0: no limit); null validate keeps all.</summary>
        internal static string Filter(string input, int limit, Func<string, int, char, char> validate)
        {
            StringBuilder sb = new StringBuilder(input.Length);
            for (int i = 0; i < input.Length; i++)
            {
                char c = validate != null ? validate(sb.ToString(), sb.Length, input[i]) : input[i];
                if (c == '\0')
                {
                    continue;
                }
                sb.Append(c);
                if (limit > 0 && sb.Length >= limit)
                {
                    break;
                }
            }
            return sb.ToString();
        }

        internal static char ValidateInteger(string text, int pos, char ch)
        {
            if (ch >= '0' && ch <= '9')
            {
                return ch;
            }
            return ch == '-' && pos == 0 && text.IndexOf('-') < 0 ? ch : '\0';
        }

        internal static char ValidateDecimal(string text, int pos, char ch)
        {
            if (ValidateInteger(text, pos, ch) != '\0')
            {
                return ch;
            }
            return (ch == '.' || ch == ',') && text.IndexOf('.') < 0 && text.IndexOf(',') < 0 ? ch : '\0';
        }

        internal static char ValidateAlphanumeric(char ch)
        {
            return char.IsLetterOrDigit(ch) && ch < 128 ? ch : '\0';
        }

        internal static char ValidateEmailAddress(string text, char ch)
        {
            if (char.IsLetterOrDigit(ch) && ch < 128)
            {
                return ch;
            }
            if (ch == '@')
            {
                return text.IndexOf('@') < 0 ? ch : '\0';
            }
            // A dot next to another dot passes here, unlike Unity's email validation, which
            // refuses it.
            return "!#$%&'*+-/=?^_`{|}~.".IndexOf(ch) >= 0 ? ch : '\0';
        }
    }
}
