// Stand-in for the engine's RawImage (UnityEngine.UI): a texture and its UV rect.
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        [SerializeField]
        private Texture m_Texture;

        [SerializeField]
        private Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

        public Texture texture
        {
            get { return this.m_Texture; }
            set
            {
                if (this.m_Texture == value)
                {
                    return;
                }
                this.m_Texture = value;
                this.SetVerticesDirty();
                this.SetMaterialDirty();
            }
        }

        public Rect uvRect
        {
            get { return this.m_UVRect; }
            set
            {
                this.m_UVRect = value;
                this.SetVerticesDirty();
            }
        }

        public override Texture mainTexture
        {
            // With no texture set, this gives null. Unity falls back to the material's main
            // texture or to a white texture.
            get { return this.m_Texture; }
        }

        /// <summary>The rect takes the texture's pixel size scaled by the UV rect.</summary>
        public override void SetNativeSize()
        {
            Texture tex = this.mainTexture;
            RectTransform rt = this.rectTransform;
            if (tex == null || rt == null)
            {
                return;
            }
            int w = Mathf.RoundToInt(tex.width * this.uvRect.width);
            int h = Mathf.RoundToInt(tex.height * this.uvRect.height);
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(w, h);
        }
    }
}
