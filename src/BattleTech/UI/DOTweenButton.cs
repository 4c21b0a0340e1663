using DG.Tweening;
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// Holds one tween list for each ButtonState member, six in all. StartTweens and StopTweens
    /// take any one of them.
    /// </summary>
    public interface IDOTweenButton
    {
        List<DOTweenAnimation> OnEnabledTweens { get; }
        List<DOTweenAnimation> OnSelectedTweens { get; }
        List<DOTweenAnimation> OnHighlightedTweens { get; }
        List<DOTweenAnimation> OnPressedTweens { get; }
        List<DOTweenAnimation> OnUnavailableTweens { get; }
        List<DOTweenAnimation> OnDisabledTweens { get; }

        void StartTweens(List<DOTweenAnimation> list);
        void StopTweens(List<DOTweenAnimation> list);
    }

    /// <summary>
    /// The order matches the tween lists on IDOTweenButton. Enabled is 0, the default.
    /// </summary>
    public enum ButtonState
    {
        Enabled,
        Selected,
        Highlighted,
        Pressed,
        Unavailable,
        Disabled,
        // Other names callers use for the six states above.
        Normal = Enabled,
        Locked = Unavailable,
        ScreenDisabled = Unavailable
    }

    public enum ButtonType_DEPRECATED
    {
        Default,
        Radio,
        Toggle
    }

    // make sure to duplicate the project setting for HOTween target types and add new types at the end
    public enum HBSDOTweenTargetType : int
    {
        /// <summary>
        /// Values follow position: Camera is 1, TextMeshProUGUI 15 and SVGImage 16.
        /// </summary>
        Unset = 0,
        Camera,
        CanvasGroup,
        Image,
        Light,
        RectTransform,
        Renderer,
        SpriteRenderer,
        Rigidbody,
        Rigidbody2D,
        Text,
        Transform,
        tk2dBaseSprite,
        tk2dTextMesh,
        TextMeshPro,
        TextMeshProUGUI,
        SVGImage,
    }
}
