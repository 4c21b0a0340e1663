// Stand-in for the engine's Text (UnityEngine.UI): holds the string and its text settings.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField]
        protected string m_Text = string.Empty;

        [SerializeField]
        private Font m_Font;

        [SerializeField]
        private int m_FontSize = 14;

        public virtual string text
        {
            get { return this.m_Text; }
            set
            {
                string newText = value ?? string.Empty;
                if (this.m_Text == newText)
                {
                    return;
                }
                this.m_Text = newText;
                this.SetVerticesDirty();
                this.SetLayoutDirty();
            }
        }

        public Font font
        {
            get { return this.m_Font; }
            set
            {
                this.m_Font = value;
                this.SetAllDirty();
            }
        }

        public int fontSize
        {
            get { return this.m_FontSize; }
            set
            {
                this.m_FontSize = value;
                this.SetVerticesDirty();
                this.SetLayoutDirty();
            }
        }

        /// <summary>
        /// These only store the value; Unity's Text also marks its vertices and layout dirty when
        /// alignment, rich text, best fit, its size limits or line spacing change.
        /// </summary>
        public TextAnchor alignment { get; set; } = TextAnchor.UpperLeft;

        public bool supportRichText { get; set; } = true;

        public bool resizeTextForBestFit { get; set; }

        public int resizeTextMinSize { get; set; } = 10;

        public int resizeTextMaxSize { get; set; } = 40;

        public float lineSpacing { get; set; } = 1f;

        public override Texture mainTexture
        {
            get { return this.m_Font != null ? this.m_Font.material != null ? this.m_Font.material.mainTexture : null : null; }
        }
    }
}
