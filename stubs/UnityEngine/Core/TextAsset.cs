// Stand-in for the engine's TextAsset (UnityEngine): text or bytes of a resource file.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;
        private string m_Text;

        public TextAsset()
            : this(string.Empty)
        {
        }

        public TextAsset(string text)
        {
            this.m_Text = text ?? string.Empty;
            this.m_Bytes = Encoding.UTF8.GetBytes(this.m_Text);
        }

        internal TextAsset(byte[] bytes)
        {
            this.m_Bytes = bytes ?? new byte[0];
        }

        public string text
        {
            get
            {
                if (this.m_Text == null)
                {
                    string s = Encoding.UTF8.GetString(this.m_Bytes);
                    if (s.Length > 0 && s[0] == '\uFEFF')
                    {
                        s = s.Substring(1);
                    }
                    this.m_Text = s;
                }
                return this.m_Text;
            }
        }

        public byte[] bytes
        {
            get { return this.m_Bytes; }
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
