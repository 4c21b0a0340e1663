// Stand-in for TextMesh Pro's TMP_Text (TMPro): text, its settings, and counts/size estimates from the text (no glyphs are drawn).
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        /// <summary>
        /// Plain size estimate: an average glyph is this fraction of the font size wide, and a line
        /// is this multiple of the font size high.
        /// </summary>
        private const float CharWidthFactor = 0.5f;
        /// <summary>
        /// TextMesh Pro measures text from the glyph metrics of its font asset. This stub gives
        /// every character the same width and every line the same height, so its sizes depend only
        /// on character and line counts and fontSize.
        /// </summary>
        private const float LineHeightFactor = 1.2f;

        [SerializeField]
        protected string m_text = string.Empty;
        [SerializeField]
        protected float m_fontSize = 36f;
        [SerializeField]
        protected TMP_FontAsset m_fontAsset;

        protected bool m_havePropertiesChanged = true;
        protected TMP_TextInfo m_textInfo;
        private Bounds m_textBounds;
        private float m_preferredWidth;
        private float m_preferredHeight;
        private bool m_isTextOverflowing;
        private int m_firstOverflowCharacterIndex = -1;
        private string m_parsedText = string.Empty;

        public virtual string text
        {
            get
            {
                return this.m_text;
            }
            set
            {
                string v = value ?? string.Empty;
                if (this.m_text == v)
                {
                    return;
                }
                this.m_text = v;
                this.m_havePropertiesChanged = true;
                this.SetVerticesDirty();
                this.SetLayoutDirty();
            }
        }

        public float fontSize
        {
            get
            {
                return this.m_fontSize;
            }
            set
            {
                if (this.m_fontSize == value)
                {
                    return;
                }
                this.m_fontSize = value;
                this.m_havePropertiesChanged = true;
                this.SetVerticesDirty();
                this.SetLayoutDirty();
            }
        }

        public TMP_FontAsset font
        {
            get
            {
                return this.m_fontAsset;
            }
            set
            {
                this.m_fontAsset = value;
                this.m_havePropertiesChanged = true;
                this.SetAllDirty();
            }
        }

        public Material fontSharedMaterial { get; set; }
        public Material fontMaterial { get; set; }
        public TMP_SpriteAsset spriteAsset { get; set; }
        /// <summary>
        /// These properties only store their value and do not mark the text as changed. Apart from
        /// characterSpacing and richText, which the size estimates read, they have no effect on the
        /// layout here. In TextMesh Pro, setting them updates the text.
        /// </summary>
        public float fontSizeMin { get; set; } = 18f;
        public float fontSizeMax { get; set; } = 72f;
        public bool enableAutoSizing { get; set; }
        public TextAlignmentOptions alignment { get; set; } = TextAlignmentOptions.TopLeft;
        public FontStyles fontStyle { get; set; }
        public TextOverflowModes overflowMode { get; set; }
        public bool richText { get; set; } = true;
        public bool parseCtrlCharacters { get; set; } = true;
        public bool enableKerning { get; set; } = true;
        public bool extraPadding { get; set; }
        public bool isRightToLeftText { get; set; }
        public bool autoSizeTextContainer { get; set; }
        public float characterSpacing { get; set; }
        public float wordSpacing { get; set; }
        public float lineSpacing { get; set; }
        public float paragraphSpacing { get; set; }
        public int maxVisibleCharacters { get; set; } = 99999;
        public int maxVisibleWords { get; set; } = 99999;
        public int maxVisibleLines { get; set; } = 99999;
        public int pageToDisplay { get; set; } = 1;
        public Color32 faceColor { get; set; } = new Color32(255, 255, 255, 255);
        public Color32 outlineColor { get; set; } = new Color32(0, 0, 0, 255);
        public float outlineWidth { get; set; }

        private bool m_enableWordWrapping = true;
        public bool enableWordWrapping
        {
            get
            {
                return this.m_enableWordWrapping;
            }
            set
            {
                this.m_enableWordWrapping = value;
                this.m_havePropertiesChanged = true;
            }
        }

        private Vector4 m_margin;
        public Vector4 margin
        {
            get
            {
                return this.m_margin;
            }
            set
            {
                this.m_margin = value;
                this.m_havePropertiesChanged = true;
            }
        }

        public float alpha
        {
            get
            {
                return this.color.a;
            }
            set
            {
                Color c = this.color;
                c.a = value;
                this.color = c;
            }
        }

        public bool havePropertiesChanged
        {
            get
            {
                return this.m_havePropertiesChanged;
            }
            set
            {
                this.m_havePropertiesChanged = value;
            }
        }

        public TMP_TextInfo textInfo
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_textInfo;
            }
        }

        public Bounds textBounds
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_textBounds;
            }
        }

        public Bounds bounds
        {
            get
            {
                return this.textBounds;
            }
        }

        public float preferredWidth
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_preferredWidth;
            }
        }

        public float preferredHeight
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_preferredHeight;
            }
        }

        public float renderedWidth
        {
            get
            {
                return this.textBounds.size.x;
            }
        }

        public float renderedHeight
        {
            get
            {
                return this.textBounds.size.y;
            }
        }

        public bool isTextOverflowing
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_isTextOverflowing;
            }
        }

        public int firstOverflowCharacterIndex
        {
            get
            {
                this.UpdateIfChanged();
                return this.m_firstOverflowCharacterIndex;
            }
        }

        public void SetText(string text)
        {
            this.text = text;
        }

        public void SetText(string text, bool syncTextInputBox)
        {
            this.text = text;
        }

        public void SetText(StringBuilder text)
        {
            this.text = text != null ? text.ToString() : string.Empty;
        }

        public void SetText(string text, float arg0)
        {
            this.text = FormatArgs(text, new float[] { arg0 });
        }

        public void SetText(string text, float arg0, float arg1)
        {
            this.text = FormatArgs(text, new float[] { arg0, arg1 });
        }

        public void SetText(string text, float arg0, float arg1, float arg2)
        {
            this.text = FormatArgs(text, new float[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// SetText's own format rules: "{n}" is argument n written in its shortest form, "{n:d}"
        /// is argument n with d decimals (e.g. "{0:2}" with 3.14159 gives 3.14). Other text is
        /// copied as is.
        /// </summary>
        private static string FormatArgs(string format, float[] args)
        {
            if (format == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(format.Length + 8);
            int i = 0;
            while (i < format.Length)
            {
                char c = format[i];
                if (c == '{')
                {
                    int close = format.IndexOf('}', i + 1);
                    if (close > i + 1)
                    {
                        string inner = format.Substring(i + 1, close - i - 1);
                        string indexPart = inner;
                        int decimals = -1;
                        int colon = inner.IndexOf(':');
                        if (colon >= 0)
                        {
                            indexPart = inner.Substring(0, colon);
                            int d;
                            if (int.TryParse(inner.Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out d))
                            {
                                decimals = d;
                            }
                        }
                        int index;
                        if (int.TryParse(indexPart, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index >= 0 && index < args.Length)
                        {
                            float v = args[index];
                            sb.Append(decimals >= 0 ? v.ToString("F" + decimals, CultureInfo.InvariantCulture) : v.ToString(CultureInfo.InvariantCulture));
                            i = close + 1;
                            continue;
                        }
                    }
                }
                sb.Append(c);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// The text with rich-text tags removed (when rich text is on).
        /// </summary>
        public string GetParsedText()
        {
            this.UpdateIfChanged();
            return this.m_parsedText;
        }

        public void ForceMeshUpdate()
        {
            this.m_havePropertiesChanged = true;
            this.UpdateIfChanged();
        }

        /// <summary>
        /// ignoreActiveState is ignored: this stub always updates, unlike TextMesh Pro, which skips
        /// an inactive object unless this flag is true.
        /// </summary>
        public void ForceMeshUpdate(bool ignoreActiveState)
        {
            this.ForceMeshUpdate();
        }

        /// <summary>
        /// Re-parses changed text now rather than on the next update.
        /// </summary>
        public void ProcessChangdText(bool forceUpdate)
        {
            if (forceUpdate)
            {
                this.m_havePropertiesChanged = true;
            }
            this.UpdateIfChanged();
        }

        public Vector2 GetPreferredValues()
        {
            this.UpdateIfChanged();
            return new Vector2(this.m_preferredWidth, this.m_preferredHeight);
        }

        public Vector2 GetPreferredValues(string text)
        {
            string plain = this.richText ? StripTags(text ?? string.Empty) : (text ?? string.Empty);
            Vector2 size = this.MeasureUnwrapped(plain);
            return size;
        }

        /// <summary>
        /// The given width and height do not drive a new layout in this stub. The width is the
        /// cached unwrapped width capped at the given width, and the height is the cached value for
        /// the current box. TextMesh Pro instead wraps the text to the given width and returns the
        /// height that wrapping needs.
        /// </summary>
        public Vector2 GetPreferredValues(float width, float height)
        {
            this.UpdateIfChanged();
            return new Vector2(Math.Min(this.m_preferredWidth, width), this.m_preferredHeight);
        }

        public TMP_TextInfo GetTextInfo(string text)
        {
            TMP_TextInfo info = new TMP_TextInfo(this);
            string plain = this.richText ? StripTags(text ?? string.Empty) : (text ?? string.Empty);
            this.Fill(info, plain, this.WrapWidth());
            return info;
        }

        public override void SetLayoutDirty()
        {
            this.m_havePropertiesChanged = true;
            base.SetLayoutDirty();
        }

        public override void SetVerticesDirty()
        {
            this.m_havePropertiesChanged = true;
            base.SetVerticesDirty();
        }

        public override void SetAllDirty()
        {
            this.m_havePropertiesChanged = true;
            base.SetAllDirty();
        }

        protected void UpdateIfChanged()
        {
            if (this.m_textInfo == null)
            {
                this.m_textInfo = new TMP_TextInfo(this);
                this.m_havePropertiesChanged = true;
            }
            if (!this.m_havePropertiesChanged)
            {
                return;
            }
            this.m_havePropertiesChanged = false;
            this.m_parsedText = this.richText ? StripTags(this.m_text) : this.m_text;
            float wrapWidth = this.WrapWidth();
            this.Fill(this.m_textInfo, this.m_parsedText, wrapWidth);

            float maxLineWidth = 0f;
            for (int i = 0; i < this.m_textInfo.lineCount; i++)
            {
                maxLineWidth = Math.Max(maxLineWidth, this.m_textInfo.lineInfo[i].width);
            }
            Vector2 unwrapped = this.MeasureUnwrapped(this.m_parsedText);
            this.m_preferredWidth = unwrapped.x + this.m_margin.x + this.m_margin.z;
            float height = this.m_textInfo.lineCount * this.m_fontSize * LineHeightFactor;
            this.m_preferredHeight = height + this.m_margin.y + this.m_margin.w;
            // The bounds are always centred on the origin and are as wide as the widest line,
            // whatever the alignment. TextMesh Pro places its bounds where the glyphs are drawn.
            this.m_textBounds = new Bounds(new Vector3(0f, 0f, 0f), new Vector3(maxLineWidth, height, 0f));

            float boxHeight = this.BoxSize().y;
            this.m_isTextOverflowing = false;
            this.m_firstOverflowCharacterIndex = -1;
            if (boxHeight > 0f && height > boxHeight)
            {
                int fitLines = (int)Math.Floor(boxHeight / (this.m_fontSize * LineHeightFactor));
                if (fitLines < this.m_textInfo.lineCount)
                {
                    this.m_isTextOverflowing = true;
                    this.m_firstOverflowCharacterIndex = fitLines < 0 ? 0 : this.m_textInfo.lineInfo[Math.Max(fitLines, 0)].firstCharacterIndex;
                }
            }
        }

        /// <summary>
        /// Fills counts and per-character/line info; lines break at newlines and, when word
        /// wrapping is on and a width is known, before the word that would cross wrapWidth.
        /// </summary>
        private void Fill(TMP_TextInfo info, string plain, float wrapWidth)
        {
            float charWidth = Math.Max(this.m_fontSize * CharWidthFactor + this.characterSpacing, 0.0001f);
            int n = plain.Length;
            TMP_CharacterInfo[] chars = new TMP_CharacterInfo[n];
            System.Collections.Generic.List<TMP_LineInfo> lines = new System.Collections.Generic.List<TMP_LineInfo>();
            int spaces = 0;
            int words = 0;
            bool inWord = false;
            int line = 0;
            int lineStart = 0;
            float lineWidth = 0f;
            int lastBreak = -1;
            for (int i = 0; i < n; i++)
            {
                char c = plain[i];
                if (c == '\n')
                {
                    lines.Add(MakeLine(chars, lineStart, i, lineWidth));
                    chars[i] = new TMP_CharacterInfo { character = c, index = i, lineNumber = line, isVisible = false };
                    line++;
                    lineStart = i + 1;
                    lineWidth = 0f;
                    lastBreak = -1;
                    inWord = false;
                    continue;
                }
                bool white = char.IsWhiteSpace(c);
                if (white)
                {
                    spaces++;
                    inWord = false;
                    lastBreak = i;
                }
                else if (!inWord)
                {
                    words++;
                    inWord = true;
                }
                if (this.m_enableWordWrapping && wrapWidth > 0f && !white && lineWidth + charWidth > wrapWidth && i > lineStart)
                {
                    int breakAt = lastBreak >= lineStart ? lastBreak + 1 : i;
                    lines.Add(MakeLine(chars, lineStart, breakAt, (breakAt - lineStart) * charWidth));
                    line++;
                    for (int k = breakAt; k < i; k++)
                    {
                        chars[k].lineNumber = line;
                    }
                    lineStart = breakAt;
                    lineWidth = (i - breakAt) * charWidth;
                    lastBreak = -1;
                }
                chars[i] = new TMP_CharacterInfo { character = c, index = i, lineNumber = line, isVisible = !white };
                lineWidth += charWidth;
            }
            if (n > 0)
            {
                lines.Add(MakeLine(chars, lineStart, n, lineWidth));
            }
            info.characterCount = n;
            info.spaceCount = spaces;
            info.wordCount = words;
            info.lineCount = lines.Count;
            info.pageCount = lines.Count > 0 ? 1 : 0;
            info.characterInfo = chars;
            info.lineInfo = lines.ToArray();
        }

        private static TMP_LineInfo MakeLine(TMP_CharacterInfo[] chars, int start, int end, float width)
        {
            int visible = 0;
            for (int k = start; k < end; k++)
            {
                if (chars[k].isVisible)
                {
                    visible++;
                }
            }
            return new TMP_LineInfo
            {
                characterCount = end - start,
                visibleCharacterCount = visible,
                firstCharacterIndex = start,
                lastCharacterIndex = end > start ? end - 1 : start,
                width = width
            };
        }

        private Vector2 MeasureUnwrapped(string plain)
        {
            float charWidth = Math.Max(this.m_fontSize * CharWidthFactor + this.characterSpacing, 0f);
            if (string.IsNullOrEmpty(plain))
            {
                return new Vector2(0f, 0f);
            }
            string[] parts = plain.Split('\n');
            int longest = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                longest = Math.Max(longest, parts[i].Length);
            }
            return new Vector2(longest * charWidth, parts.Length * this.m_fontSize * LineHeightFactor);
        }

        private Vector2 BoxSize()
        {
            RectTransform rt = this.transform as RectTransform;
            if (rt == null)
            {
                return new Vector2(0f, 0f);
            }
            Rect r = rt.rect;
            return new Vector2(r.width - this.m_margin.x - this.m_margin.z, r.height - this.m_margin.y - this.m_margin.w);
        }

        private float WrapWidth()
        {
            return this.BoxSize().x;
        }

        /// <summary>
        /// Removes rich-text tags: a '<' up to the next '>' with no '<' or line break in between.
        /// </summary>
        internal static string StripTags(string s)
        {
            // Any bracketed run counts as a tag here, so unknown tags such as "<abc>" are removed
            // as well. TextMesh Pro removes only the tags it recognises and shows the rest as
            // text.
            if (s.IndexOf('<') < 0)
            {
                return s;
            }
            StringBuilder sb = new StringBuilder(s.Length);
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == '<')
                {
                    int close = s.IndexOf('>', i + 1);
                    if (close > i + 1)
                    {
                        string inner = s.Substring(i + 1, close - i - 1);
                        if (inner.IndexOf('<') < 0 && inner.IndexOf('\n') < 0)
                        {
                            i = close + 1;
                            continue;
                        }
                    }
                }
                sb.Append(s[i]);
                i++;
            }
            return sb.ToString();
        }
    }
}
