// Stand-in for the engine's CanvasRenderer (UnityEngine): holds the tint and alpha a Graphic is drawn with.
namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        private Color m_Color = Color.white;

        public bool cull { get; set; }

        public bool cullTransparentMesh { get; set; }

        public int absoluteDepth { get; set; }

        public Color GetColor()
        {
            return this.m_Color;
        }

        public void SetColor(Color color)
        {
            this.m_Color = color;
        }

        public float GetAlpha()
        {
            return this.m_Color.a;
        }

        public void SetAlpha(float alpha)
        {
            this.m_Color.a = alpha;
        }

        public void Clear()
        {
        }
    }
}
