// Stand-in for DOTween's TextMesh Pro shortcuts (DG.Tweening): colour, fade and text tweens on TMPro text components.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using TMPro;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensionsTextMeshPro
    {
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this TextMeshPro target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this TextMeshPro target, float endValue, float duration)
        {
            return TweenValues.Alpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<string, string, StringOptions> DOText(this TextMeshPro target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            return TweenValues.Text(() => target.text, x => target.text = x, endValue, duration, richTextEnabled, scrambleMode, scrambleChars).SetTarget(target);
        }
    }

    public static class ShortcutExtensionsTextMeshProUGUI
    {
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this TextMeshProUGUI target, Color endValue, float duration)
        {
            return TweenValues.Color(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this TextMeshProUGUI target, float endValue, float duration)
        {
            return TweenValues.Alpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<string, string, StringOptions> DOText(this TextMeshProUGUI target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            return TweenValues.Text(() => target.text, x => target.text = x, endValue, duration, richTextEnabled, scrambleMode, scrambleChars).SetTarget(target);
        }
    }
}
