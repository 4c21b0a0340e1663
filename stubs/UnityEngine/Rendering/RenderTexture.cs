// Stand-in for the engine's RenderTexture (UnityEngine): size/format holder with a temporary pool and the active target.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        private static readonly List<RenderTexture> freeTemporaries = new List<RenderTexture>();
        private bool created;
        internal bool isTemporary;

        public int depth;
        public RenderTextureFormat format;
        public RenderTextureReadWrite readWrite;
        public bool autoGenerateMips = true;
        public bool useMipMap;
        public bool enableRandomWrite;
        public int antiAliasing = 1;
        public int volumeDepth = 1;

        public static RenderTexture active;

        public RenderTexture(int width, int height, int depth)
            : this(width, height, depth, RenderTextureFormat.Default, RenderTextureReadWrite.Default)
        {
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
            : this(width, height, depth, format, RenderTextureReadWrite.Default)
        {
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            this.texWidth = width;
            this.texHeight = height;
            this.depth = depth;
            this.format = format;
            this.readWrite = readWrite;
        }

        public bool sRGB
        {
            get { return this.readWrite == RenderTextureReadWrite.sRGB; }
        }

        public override int mipmapCount
        {
            get { return this.useMipMap ? MipCount(this.texWidth, this.texHeight) : 1; }
        }

        /// <summary>
        /// Create only marks the texture as created and always returns true, while Unity's
        /// allocates the texture on the graphics device and can fail.
        /// </summary>
        public bool Create()
        {
            this.created = true;
            return true;
        }

        public bool IsCreated()
        {
            return this.created;
        }

        public void Release()
        {
            this.created = false;
        }

        /// <summary>
        /// DiscardContents has an empty body here, while Unity's marks the texture's contents as no
        /// longer needed.
        /// </summary>
        public void DiscardContents()
        {
        }

        public void MarkRestoreExpected()
        {
        }

        public static RenderTexture GetTemporary(int width, int height)
        {
            return GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return GetTemporary(width, height, depthBuffer, format, RenderTextureReadWrite.Default, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return GetTemporary(width, height, depthBuffer, format, readWrite, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            lock (freeTemporaries)
            {
                for (int i = 0; i < freeTemporaries.Count; i++)
                {
                    RenderTexture rt = freeTemporaries[i];
                    if (rt.texWidth == width && rt.texHeight == height && rt.depth == depthBuffer && rt.format == format
                        && rt.readWrite == readWrite && rt.antiAliasing == antiAliasing)
                    {
                        freeTemporaries.RemoveAt(i);
                        return rt;
                    }
                }
            }
            RenderTexture created = new RenderTexture(width, height, depthBuffer, format, readWrite);
            created.antiAliasing = antiAliasing;
            created.isTemporary = true;
            created.name = "TempBuffer " + width + "x" + height;
            created.Create();
            return created;
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp == null || !temp.isTemporary)
            {
                return;
            }
            lock (freeTemporaries)
            {
                if (!freeTemporaries.Contains(temp))
                {
                    freeTemporaries.Add(temp);
                }
            }
        }
    }
}
