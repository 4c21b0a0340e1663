// Stand-in for the engine's Font (UnityEngine): a named font asset with its material; no glyphs.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        public Font()
        {
        }

        public Font(string name)
        {
            this.name = name;
        }

        public Material material { get; set; }

        public int fontSize { get; set; }

        public bool dynamic
        {
            get { return true; }
        }
    }
}
