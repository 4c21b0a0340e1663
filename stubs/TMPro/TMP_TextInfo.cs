// Stand-in for TextMesh Pro's TMP_TextInfo (TMPro): character, word and line counts of the parsed text.
namespace TMPro
{
    public struct TMP_CharacterInfo
    {
        public char character;
        public int index;
        public int lineNumber;
        public bool isVisible;
    }

    public struct TMP_LineInfo
    {
        public int characterCount;
        public int visibleCharacterCount;
        public int firstCharacterIndex;
        public int lastCharacterIndex;
        public float width;
    }

    public class TMP_TextInfo
    {
        public TMP_Text textComponent;
        public int characterCount;
        public int spriteCount;
        public int spaceCount;
        public int wordCount;
        public int linkCount;
        public int lineCount;
        public int pageCount;
        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[0];
        public TMP_LineInfo[] lineInfo = new TMP_LineInfo[0];

        public TMP_TextInfo()
        {
        }

        public TMP_TextInfo(TMP_Text textComponent)
        {
            this.textComponent = textComponent;
        }

        /// <summary>
        /// Resets the counts; the owning text component fills them again on its next update.
        /// </summary>
        public void Clear()
        {
            this.characterCount = 0;
            this.spriteCount = 0;
            this.spaceCount = 0;
            this.wordCount = 0;
            this.linkCount = 0;
            this.lineCount = 0;
            this.pageCount = 0;
            this.characterInfo = new TMP_CharacterInfo[0];
            this.lineInfo = new TMP_LineInfo[0];
        }
    }
}
