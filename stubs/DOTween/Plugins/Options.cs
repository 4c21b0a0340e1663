// Stand-in for DOTween's plugin option structs (DG.Tweening.Plugins.Options): per-type tween settings.
namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions
    {
    }

    public struct FloatOptions
    {
        public bool snapping;
    }

    /// <summary>
    /// Has no axisConstraint field, unlike DOTween's VectorOptions, which holds one.
    /// </summary>
    public struct VectorOptions
    {
        public bool snapping;
    }

    public struct ColorOptions
    {
        public bool alphaOnly;
    }

    public struct RectOptions
    {
        public bool snapping;
    }

    public struct StringOptions
    {
        public bool richTextEnabled;
        public ScrambleMode scrambleMode;
        public string scrambledChars;
    }

    public struct QuaternionOptions
    {
        public RotateMode rotateMode;
    }
}
