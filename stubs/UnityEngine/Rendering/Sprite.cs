// Stand-in for the engine's Sprite (UnityEngine): a texture region with pivot and pixels-per-unit.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        private Texture2D spriteTexture;
        private Rect spriteRect;
        private Vector2 pivotPixels;
        private float ppu;
        private Vector4 spriteBorder;

        private Sprite()
        {
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return Create(texture, rect, pivot, 100f, 0u, SpriteMeshType.Tight, new Vector4(0f, 0f, 0f, 0f));
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return Create(texture, rect, pivot, pixelsPerUnit, 0u, SpriteMeshType.Tight, new Vector4(0f, 0f, 0f, 0f));
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude)
        {
            return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, new Vector4(0f, 0f, 0f, 0f));
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType)
        {
            return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, new Vector4(0f, 0f, 0f, 0f));
        }

        /// <summary>
        /// The extrude and meshType arguments are ignored here, and bounds use the full rect, while
        /// Unity uses them to build the sprite's mesh, which for Tight meshes can be smaller than
        /// the rect.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            if (texture == null)
            {
                return null;
            }
            Sprite sprite = new Sprite();
            sprite.spriteTexture = texture;
            sprite.spriteRect = rect;
            sprite.pivotPixels = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
            sprite.ppu = pixelsPerUnit;
            sprite.spriteBorder = border;
            sprite.name = texture.name;
            return sprite;
        }

        public Texture2D texture
        {
            get { return this.spriteTexture; }
        }

        public Rect rect
        {
            get { return this.spriteRect; }
        }

        public Rect textureRect
        {
            get { return this.spriteRect; }
        }

        public Vector2 pivot
        {
            get { return this.pivotPixels; }
        }

        public float pixelsPerUnit
        {
            get { return this.ppu; }
        }

        public Vector4 border
        {
            get { return this.spriteBorder; }
        }

        public Bounds bounds
        {
            get
            {
                Vector3 size = new Vector3(this.spriteRect.width / this.ppu, this.spriteRect.height / this.ppu, 0f);
                Vector3 center = new Vector3((this.spriteRect.width * 0.5f - this.pivotPixels.x) / this.ppu, (this.spriteRect.height * 0.5f - this.pivotPixels.y) / this.ppu, 0f);
                return new Bounds(center, size);
            }
        }
    }

    public enum SpriteMeshType
    {
        FullRect = 0,
        Tight = 1,
    }
}
