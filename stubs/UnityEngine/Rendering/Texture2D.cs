// Stand-in for the engine's Texture2D (UnityEngine): a pixel array with get/set, PNG load/encode and raw data.
using System;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private static Texture2D white;
        private static Texture2D black;

        private Color[] pixels;
        private TextureFormat textureFormat;
        private bool mipChain;
        private byte[] rawData;

        public bool alphaIsTransparency;

        public Texture2D(int width, int height)
            : this(width, height, TextureFormat.RGBA32, true, false)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
            : this(width, height, format, mipChain, false)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain, bool linear)
        {
            this.texWidth = Math.Max(1, width);
            this.texHeight = Math.Max(1, height);
            this.textureFormat = format;
            this.mipChain = mipChain;
            this.pixels = new Color[this.texWidth * this.texHeight];
        }

        internal override Object CloneObject()
        {
            Texture2D clone = (Texture2D)base.CloneObject();
            clone.pixels = (Color[])this.pixels.Clone();
            return clone;
        }

        public static Texture2D whiteTexture
        {
            get
            {
                if (white == null)
                {
                    white = Filled(new Color(1f, 1f, 1f, 1f), "UnityWhite");
                }
                return white;
            }
        }

        public static Texture2D blackTexture
        {
            get
            {
                if (black == null)
                {
                    black = Filled(new Color(0f, 0f, 0f, 0f), "UnityBlack");
                }
                return black;
            }
        }

        private static Texture2D Filled(Color c, string name)
        {
            Texture2D t = new Texture2D(4, 4, TextureFormat.RGBA32, false);
            for (int i = 0; i < t.pixels.Length; i++)
            {
                t.pixels[i] = c;
            }
            t.name = name;
            return t;
        }

        public TextureFormat format
        {
            get { return this.textureFormat; }
        }

        public override int mipmapCount
        {
            get { return this.mipChain ? MipCount(this.texWidth, this.texHeight) : 1; }
        }

        /// <summary>
        /// Always true in this stub; Unity returns false for a texture made non-readable, for
        /// example by Apply with makeNoLongerReadable set.
        /// </summary>
        public bool isReadable
        {
            get { return true; }
        }

        public Color GetPixel(int x, int y)
        {
            x = this.Wrap(x, this.texWidth, this.wrapModeU);
            y = this.Wrap(y, this.texHeight, this.wrapModeV);
            return this.pixels[y * this.texWidth + x];
        }

        public Color GetPixelBilinear(float u, float v)
        {
            float fx = u * this.texWidth - 0.5f;
            float fy = v * this.texHeight - 0.5f;
            int x0 = (int)Math.Floor(fx);
            int y0 = (int)Math.Floor(fy);
            float tx = fx - x0;
            float ty = fy - y0;
            Color a = Color.Lerp(this.GetPixel(x0, y0), this.GetPixel(x0 + 1, y0), tx);
            Color b = Color.Lerp(this.GetPixel(x0, y0 + 1), this.GetPixel(x0 + 1, y0 + 1), tx);
            return Color.Lerp(a, b, ty);
        }

        private int Wrap(int i, int size, TextureWrapMode mode)
        {
            if (mode == TextureWrapMode.Repeat)
            {
                i %= size;
                return i < 0 ? i + size : i;
            }
            return i < 0 ? 0 : (i >= size ? size - 1 : i);
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= this.texWidth || y >= this.texHeight)
            {
                return;
            }
            this.pixels[y * this.texWidth + x] = color;
        }

        public Color[] GetPixels()
        {
            return (Color[])this.pixels.Clone();
        }

        /// <summary>
        /// The mip level is ignored and level 0 is returned; Unity returns the pixels of the
        /// requested mip level.
        /// </summary>
        public Color[] GetPixels(int miplevel)
        {
            return this.GetPixels();
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] result = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
            {
                for (int i = 0; i < blockWidth; i++)
                {
                    result[j * blockWidth + i] = this.GetPixel(x + i, y + j);
                }
            }
            return result;
        }

        public void SetPixels(Color[] colors)
        {
            if (colors == null || colors.Length < this.pixels.Length)
            {
                throw new ArgumentException("Texture2D.SetPixels: array size does not match the texture size");
            }
            Array.Copy(colors, this.pixels, this.pixels.Length);
        }

        /// <summary>
        /// Writes only for level 0 and silently drops other levels, where Unity writes to the given
        /// mip level.
        /// </summary>
        public void SetPixels(Color[] colors, int miplevel)
        {
            if (miplevel == 0)
            {
                this.SetPixels(colors);
            }
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
            {
                for (int i = 0; i < blockWidth; i++)
                {
                    this.SetPixel(x + i, y + j, colors[j * blockWidth + i]);
                }
            }
        }

        public Color32[] GetPixels32()
        {
            Color32[] result = new Color32[this.pixels.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = this.pixels[i];
            }
            return result;
        }

        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < this.pixels.Length && i < colors.Length; i++)
            {
                this.pixels[i] = colors[i];
            }
        }

        /// <summary>
        /// Does nothing here since pixels are read straight from the array; Unity uploads the
        /// changed pixels to the GPU at this call.
        /// </summary>
        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }

        /// <summary>
        /// makeNoLongerReadable has no effect in this stub, so the texture stays readable.
        /// </summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

        /// <summary>
        /// Only relabels the format as DXT1 for RGB24 or DXT5 otherwise; the stored pixels are not
        /// compressed.
        /// </summary>
        public void Compress(bool highQuality)
        {
            this.textureFormat = this.textureFormat == TextureFormat.RGB24 ? TextureFormat.DXT1 : TextureFormat.DXT5;
        }

        public bool Resize(int width, int height)
        {
            this.texWidth = Math.Max(1, width);
            this.texHeight = Math.Max(1, height);
            this.pixels = new Color[this.texWidth * this.texHeight];
            return true;
        }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.textureFormat = format;
            this.mipChain = hasMipMap;
            return this.Resize(width, height);
        }

        // Reads a region of the active render target. Nothing is drawn by the stand-in, so the
        // region reads as cleared (transparent black) pixels.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            this.ReadPixels(source, destX, destY, true);
        }

        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            int w = (int)source.width;
            int h = (int)source.height;
            for (int j = 0; j < h; j++)
            {
                for (int i = 0; i < w; i++)
                {
                    this.SetPixel(destX + i, destY + j, new Color(0f, 0f, 0f, 0f));
                }
            }
        }

        /// <summary>
        /// Data too short for the format, or a format not listed below, leaves the pixels unchanged
        /// without error, yet the bytes are still kept for GetRawTextureData; Unity throws when not
        /// enough data is provided.
        /// </summary>
        public void LoadRawTextureData(byte[] data)
        {
            this.rawData = data == null ? null : (byte[])data.Clone();
            if (data == null)
            {
                return;
            }
            int bpp = BytesPerPixel(this.textureFormat);
            if (bpp == 0 || data.Length < this.pixels.Length * bpp)
            {
                return;
            }
            for (int i = 0; i < this.pixels.Length; i++)
            {
                int o = i * bpp;
                switch (this.textureFormat)
                {
                    case TextureFormat.Alpha8:
                        this.pixels[i] = new Color(1f, 1f, 1f, data[o] / 255f);
                        break;
                    case TextureFormat.RGB24:
                        this.pixels[i] = new Color(data[o] / 255f, data[o + 1] / 255f, data[o + 2] / 255f, 1f);
                        break;
                    case TextureFormat.RGBA32:
                        this.pixels[i] = new Color(data[o] / 255f, data[o + 1] / 255f, data[o + 2] / 255f, data[o + 3] / 255f);
                        break;
                    case TextureFormat.ARGB32:
                        this.pixels[i] = new Color(data[o + 1] / 255f, data[o + 2] / 255f, data[o + 3] / 255f, data[o] / 255f);
                        break;
                    case TextureFormat.BGRA32:
                        this.pixels[i] = new Color(data[o + 2] / 255f, data[o + 1] / 255f, data[o] / 255f, data[o + 3] / 255f);
                        break;
                    case TextureFormat.RFloat:
                        this.pixels[i] = new Color(BitConverter.ToSingle(data, o), 0f, 0f, 1f);
                        break;
                    case TextureFormat.RGBAFloat:
                        this.pixels[i] = new Color(BitConverter.ToSingle(data, o), BitConverter.ToSingle(data, o + 4), BitConverter.ToSingle(data, o + 8), BitConverter.ToSingle(data, o + 12));
                        break;
                    case TextureFormat.RGBAHalf:
                        this.pixels[i] = new Color((float)BitConverter.ToHalf(data, o), (float)BitConverter.ToHalf(data, o + 2), (float)BitConverter.ToHalf(data, o + 4), (float)BitConverter.ToHalf(data, o + 6));
                        break;
                }
            }
        }

        /// <summary>
        /// Returns only the bytes last passed to LoadRawTextureData, or an empty array; pixel edits
        /// are not reflected, unlike Unity, which returns the texture's current data.
        /// </summary>
        public byte[] GetRawTextureData()
        {
            return this.rawData != null ? (byte[])this.rawData.Clone() : new byte[0];
        }

        private static int BytesPerPixel(TextureFormat f)
        {
            switch (f)
            {
                case TextureFormat.Alpha8: return 1;
                case TextureFormat.RGB24: return 3;
                case TextureFormat.RGBA32:
                case TextureFormat.ARGB32:
                case TextureFormat.BGRA32:
                case TextureFormat.RFloat: return 4;
                case TextureFormat.RGBAHalf: return 8;
                case TextureFormat.RGBAFloat: return 16;
                default: return 0;
            }
        }

        // Decodes PNG data (8-bit, non-interlaced); for JPG only the size is read from the header
        // and the pixels are left blank. Returns false for data it does not recognise.
        public bool LoadImage(byte[] data)
        {
            return this.LoadImage(data, false);
        }

        /// <summary>
        /// markNonReadable is ignored here; in Unity it leaves the texture non-readable after
        /// loading.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            int w, h;
            Color[] decoded;
            if (PngCodec.TryDecode(data, out w, out h, out decoded))
            {
                this.texWidth = w;
                this.texHeight = h;
                this.pixels = decoded;
                this.textureFormat = TextureFormat.RGBA32;
                return true;
            }
            if (PngCodec.TryReadJpegSize(data, out w, out h))
            {
                this.texWidth = w;
                this.texHeight = h;
                this.pixels = new Color[w * h];
                this.textureFormat = TextureFormat.RGB24;
                return true;
            }
            return false;
        }

        public byte[] EncodeToPNG()
        {
            return PngCodec.Encode(this.texWidth, this.texHeight, this.GetPixels32());
        }
    }

    public sealed class Texture2DArray : Texture
    {
        private readonly Color[][] slices;

        public Texture2DArray(int width, int height, int depth, TextureFormat format, bool mipChain)
            : this(width, height, depth, format, mipChain, false)
        {
        }

        public Texture2DArray(int width, int height, int depth, TextureFormat format, bool mipChain, bool linear)
        {
            this.texWidth = width;
            this.texHeight = height;
            this.format = format;
            this.slices = new Color[Math.Max(0, depth)][];
            for (int i = 0; i < this.slices.Length; i++)
            {
                this.slices[i] = new Color[width * height];
            }
        }

        public int depth
        {
            get { return this.slices.Length; }
        }

        public TextureFormat format { get; private set; }

        public Color[] GetPixels(int arrayElement)
        {
            return (Color[])this.slices[arrayElement].Clone();
        }

        public void SetPixels(Color[] colors, int arrayElement)
        {
            Array.Copy(colors, this.slices[arrayElement], Math.Min(colors.Length, this.slices[arrayElement].Length));
        }

        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }
    }
}
