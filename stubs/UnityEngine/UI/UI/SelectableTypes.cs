// Stand-in for the engine's Selectable settings structs (UnityEngine.UI): Navigation, ColorBlock, SpriteState, AnimationTriggers.
using System;

namespace UnityEngine.UI
{
    [Serializable]
    public struct Navigation : IEquatable<Navigation>
    {
        [Flags]
        public enum Mode
        {
            None = 0,
            Horizontal = 1,
            Vertical = 2,
            Automatic = 3,
            Explicit = 4
        }

        [SerializeField]
        private Mode m_Mode;

        [SerializeField]
        private Selectable m_SelectOnUp;

        [SerializeField]
        private Selectable m_SelectOnDown;

        [SerializeField]
        private Selectable m_SelectOnLeft;

        [SerializeField]
        private Selectable m_SelectOnRight;

        public Mode mode
        {
            get { return this.m_Mode; }
            set { this.m_Mode = value; }
        }

        public Selectable selectOnUp
        {
            get { return this.m_SelectOnUp; }
            set { this.m_SelectOnUp = value; }
        }

        public Selectable selectOnDown
        {
            get { return this.m_SelectOnDown; }
            set { this.m_SelectOnDown = value; }
        }

        public Selectable selectOnLeft
        {
            get { return this.m_SelectOnLeft; }
            set { this.m_SelectOnLeft = value; }
        }

        public Selectable selectOnRight
        {
            get { return this.m_SelectOnRight; }
            set { this.m_SelectOnRight = value; }
        }

        public static Navigation defaultNavigation
        {
            get
            {
                Navigation nav = new Navigation();
                nav.m_Mode = Mode.Automatic;
                return nav;
            }
        }

        public bool Equals(Navigation other)
        {
            return this.mode == other.mode && this.selectOnUp == other.selectOnUp && this.selectOnDown == other.selectOnDown
                && this.selectOnLeft == other.selectOnLeft && this.selectOnRight == other.selectOnRight;
        }
    }

    [Serializable]
    public struct ColorBlock : IEquatable<ColorBlock>
    {
        [SerializeField]
        private Color m_NormalColor;

        [SerializeField]
        private Color m_HighlightedColor;

        [SerializeField]
        private Color m_PressedColor;

        [SerializeField]
        private Color m_SelectedColor;

        [SerializeField]
        private Color m_DisabledColor;

        [SerializeField]
        private float m_ColorMultiplier;

        [SerializeField]
        private float m_FadeDuration;

        public Color normalColor
        {
            get { return this.m_NormalColor; }
            set { this.m_NormalColor = value; }
        }

        public Color highlightedColor
        {
            get { return this.m_HighlightedColor; }
            set { this.m_HighlightedColor = value; }
        }

        public Color pressedColor
        {
            get { return this.m_PressedColor; }
            set { this.m_PressedColor = value; }
        }

        public Color selectedColor
        {
            get { return this.m_SelectedColor; }
            set { this.m_SelectedColor = value; }
        }

        public Color disabledColor
        {
            get { return this.m_DisabledColor; }
            set { this.m_DisabledColor = value; }
        }

        public float colorMultiplier
        {
            get { return this.m_ColorMultiplier; }
            set { this.m_ColorMultiplier = value; }
        }

        public float fadeDuration
        {
            get { return this.m_FadeDuration; }
            set { this.m_FadeDuration = value; }
        }

        public static ColorBlock defaultColorBlock
        {
            get
            {
                ColorBlock block = new ColorBlock();
                block.m_NormalColor = new Color(1f, 1f, 1f, 1f);
                block.m_HighlightedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f);
                block.m_PressedColor = new Color(0.78431374f, 0.78431374f, 0.78431374f, 1f);
                block.m_SelectedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f);
                block.m_DisabledColor = new Color(0.78431374f, 0.78431374f, 0.78431374f, 0.5f);
                block.m_ColorMultiplier = 1f;
                block.m_FadeDuration = 0.1f;
                return block;
            }
        }

        public bool Equals(ColorBlock other)
        {
            return this.normalColor == other.normalColor && this.highlightedColor == other.highlightedColor
                && this.pressedColor == other.pressedColor && this.selectedColor == other.selectedColor
                && this.disabledColor == other.disabledColor && this.colorMultiplier == other.colorMultiplier
                && this.fadeDuration == other.fadeDuration;
        }
    }

    [Serializable]
    public struct SpriteState : IEquatable<SpriteState>
    {
        [SerializeField]
        private Sprite m_HighlightedSprite;

        [SerializeField]
        private Sprite m_PressedSprite;

        [SerializeField]
        private Sprite m_SelectedSprite;

        [SerializeField]
        private Sprite m_DisabledSprite;

        public Sprite highlightedSprite
        {
            get { return this.m_HighlightedSprite; }
            set { this.m_HighlightedSprite = value; }
        }

        public Sprite pressedSprite
        {
            get { return this.m_PressedSprite; }
            set { this.m_PressedSprite = value; }
        }

        public Sprite selectedSprite
        {
            get { return this.m_SelectedSprite; }
            set { this.m_SelectedSprite = value; }
        }

        public Sprite disabledSprite
        {
            get { return this.m_DisabledSprite; }
            set { this.m_DisabledSprite = value; }
        }

        public bool Equals(SpriteState other)
        {
            return this.highlightedSprite == other.highlightedSprite && this.pressedSprite == other.pressedSprite
                && this.selectedSprite == other.selectedSprite && this.disabledSprite == other.disabledSprite;
        }
    }

    [Serializable]
    public class AnimationTriggers
    {
        /// <summary>
        /// Unity's serializer does not store auto-properties, so these names would not be saved.
        /// Unity's class keeps them in serialized private fields.
        /// </summary>
        public string normalTrigger { get; set; } = "Normal";

        public string highlightedTrigger { get; set; } = "Highlighted";

        public string pressedTrigger { get; set; } = "Pressed";

        public string selectedTrigger { get; set; } = "Selected";

        public string disabledTrigger { get; set; } = "Disabled";
    }
}
