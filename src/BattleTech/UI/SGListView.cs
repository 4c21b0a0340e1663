using UIWidgets;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The sim game's report list (breakdowns, faction standings): rows of left / centre / right
    /// text with colour indices, or of a logo with a progress bar.
    /// </summary>
    public class SGListView : ListViewCustom<ListViewItem, SGListView.SGListViewData>
    {
        public class SGListViewData
        {
            public string leftText;
            public string centerText;
            public string rightText;
            public int centerColor;
            public int rightColor;

            public Sprite logo;
            public SGProgressBar.Style fillStyle;
            public float curValue;
            public float maxValue;
            public string text;
            public int color;

            public bool IsProgressRow { get; private set; }

            public SGListViewData(string leftText, string centerText, string rightText, int centerColor, int rightColor)
            {
                this.leftText = leftText;
                this.centerText = centerText;
                this.rightText = rightText;
                this.centerColor = centerColor;
                this.rightColor = rightColor;
                this.IsProgressRow = false;
            }

            public SGListViewData(Sprite logo, SGProgressBar.Style fillStyle, float curValue, float maxValue, string text, int color)
            {
                this.logo = logo;
                this.fillStyle = fillStyle;
                this.curValue = curValue;
                this.maxValue = maxValue;
                this.text = text;
                this.color = color;
                this.IsProgressRow = true;
            }

            /// <summary>curValue as a fraction of maxValue (0 when maxValue is 0).</summary>
            public float Fill
            {
                get { return this.maxValue != 0f ? Mathf.Clamp01(this.curValue / this.maxValue) : 0f; }
            }
        }
    }
}
