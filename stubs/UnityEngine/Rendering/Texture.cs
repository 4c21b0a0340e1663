// Stand-in for the engine's Texture base class (UnityEngine): size and sampling settings held for the code to read.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int texWidth;
        internal int texHeight;

        public TextureWrapMode wrapModeU;
        public TextureWrapMode wrapModeV;
        public TextureWrapMode wrapModeW;
        public FilterMode filterMode = FilterMode.Bilinear;
        public int anisoLevel = 1;
        public float mipMapBias;

        public static int masterTextureLimit;

        public virtual int width
        {
            get { return this.texWidth; }
            set { this.texWidth = value; }
        }

        public virtual int height
        {
            get { return this.texHeight; }
            set { this.texHeight = value; }
        }

        public TextureWrapMode wrapMode
        {
            get { return this.wrapModeU; }
            set
            {
                this.wrapModeU = value;
                this.wrapModeV = value;
                this.wrapModeW = value;
            }
        }

        /// <summary>
        /// Fixed at 1 here; Unity reports the texture's actual number of mip levels.
        /// </summary>
        public virtual int mipmapCount
        {
            get { return 1; }
        }

        public Vector2 texelSize
        {
            get
            {
                return new Vector2(this.texWidth > 0 ? 1f / this.texWidth : 0f, this.texHeight > 0 ? 1f / this.texHeight : 0f);
            }
        }

        internal static int MipCount(int w, int h)
        {
            int count = 1;
            int size = System.Math.Max(w, h);
            while (size > 1)
            {
                size >>= 1;
                count++;
            }
            return count;
        }
    }
}
