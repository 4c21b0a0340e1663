/*
 * Color picker whose row of on-screen swatches stays fixed while the colors shown in them rotate
 * around the selected one. Start turns off scrolling, takes a UIColorRefTracker from the first
 * child of each content child and makes each one clickable. AddOptions stores the swatch list and
 * selects index 0. Each selection fires OnValueChanged, which repaints every tracker with the
 * color offset from the selection by that tracker's distance from the middle tracker.
 */
using BattleTech.Rendering.MechCustomization;
using UnityEngine;

namespace BattleTech.UI
{
    public class HorizontalScrollSelectorColor : HorizontalScrollSelector
    {
        private ColorSwatch[] colors;

        public GameObject optionPrototype;
        public string optionContentPath = "Panel";

        private UIColorRefTracker[] colorTrackers;
        private Transform[] contentArray;

        Color ColorFromColorSwatch(ColorSwatch option)
        {
            // Hair swatches are dimmed to 65%. Multiplying a Color by a float scales alpha as
            // well.
            return option.paintLayer.paintColor * (option.swatchTags.Contains("hair_natural") || option.swatchTags.Contains("hair_dyed") ? .65f : 1f);
        }

        protected void SetColor(int index, ColorSwatch option)
        {
            var tracker = colorTrackers[index];
            tracker.colorRef.color = ColorFromColorSwatch(option);
            Debug.Log("Setting color tracker " + index + " to color " + tracker.colorRef.color);

            tracker.RefreshUIColors();
            tracker.SetMetallic(option.paintLayer.paintMetallic);
        }

        public void AddOptions(ColorSwatch[] options)
        {
            colors = options;
            SelectOption(0);
        }

        private void Start()
        {
            scrollText = false;
            // The repaint handler is only attached here, so selections made before Start do not
            // recolor the trackers.
            onValueChanged += OnValueChanged;
            colorTrackers = new UIColorRefTracker[contentScroller.childCount];
            for (int i = 0; i < contentScroller.childCount; i++)
            {
                Transform child = contentScroller.GetChild(i).GetChild(0);
                colorTrackers[i] = child.GetComponent<UIColorRefTracker>();

                SelectColorTrackerOnPointerClick clickBehavior = child.gameObject.AddComponent<SelectColorTrackerOnPointerClick>();
                clickBehavior.colorTrackerIndex = i;


                ZENVORIAButton button = child.gameObject.AddComponent<ZENVORIAButton>();
                button.OnClicked.AddListener(() =>
                {
                    clickBehavior.SelectOption();
                });
            }
        }

        private void OnValueChanged()
        {
            Debug.Log("selectionIdx = " + selectionIdx);
            for (int i = 0; i < colorTrackers.Length; i++)
            {
                SetColor(i, colors[ColorIndexFromColorTrackerIndex(i)]);
            }
        }

        int ColorIndexFromColorTrackerIndex(int i)
        {
            int halfN = colorTrackers.Length / 2;
            // With 5 trackers, halfN is 2. For 8 colors and selection 0, tracker 0 maps to -2 + 8
            // = 6 and tracker 2 maps to 0, so the middle tracker shows the selected color. A
            // negative index gets colors.Length added once before the modulo.
            int colorTrackerIndex = selectionIdx + (i - halfN);
            if (colorTrackerIndex < 0)
            {
                colorTrackerIndex += colors.Length;
            }
            colorTrackerIndex %= colors.Length;
            Debug.Log("Returning color index " + colorTrackerIndex + " from color tracker index " + i);
            return colorTrackerIndex;
        }

        public void SelectOption(ColorSwatch option)
        {
            for (int i = 0; i < colors.Length; i++)
            {
                // Scanning continues after a match, so with repeated swatches the last match ends
                // up selected, and each match raises onValueChanged.
                if (colors[i] == option)
                {
                    selectionIdx = i;
                }
            }
        }

        public void SelectColorTracker(int i)
        {
            // Selecting the color shown on a clicked tracker recenters it, since the repaint puts
            // the selection in the middle tracker.
            selectionIdx = ColorIndexFromColorTrackerIndex(i);
        }

        public override void ClearOptions()
        {
            colors = null;
        }

        protected override int GetOptionCount()
        {
            return colors.Length;
        }
    }
}
