/*
 * Static UI helpers: one samples a multi-color gradient, one sets a Graphic's color only when it
 * exists, and one formats money amounts.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI{
	public static class UIHelpers {

        /// <summary>
        /// Splits 0..1 into equal segments between neighbouring colors. With 3 colors the step is
        /// 0.5, so a lerp of 0.75 blends colors[1] and colors[2] halfway. Values outside 0..1 match
        /// no segment and fall through to the last color.
        /// </summary>
        public static Color getLerpedColorFromArray(Color[] colors, float lerp, bool useStairSteps, int numStairSteps)
        {
            if (colors.Length < 2)
            {
                Debug.LogError("Bad color array passed to getLerpedColorFromArray: " + colors);
                return Color.black;
            }
            if (useStairSteps)
            {
                // Snaps the value down to a multiple of 1/numStairSteps. For example, with 4
                // steps, 0.6 becomes 0.5.
                lerp -= lerp % (1f / numStairSteps);
            }
            float step = 1f / (colors.Length - 1);
            for (int i = 0; i < colors.Length - 1; i++)
            {
                float startMark = i * step;
                float endMark = (i + 1) * step;
                if (lerp >= startMark && lerp <= endMark)
                {
                    float adjustedLerp = (lerp - startMark) / step;
                    return Color.Lerp(colors[i], colors[i + 1], adjustedLerp);
                }
            }
            return colors[colors.Length - 1];
        }

        // this action might be done a lot of different places, so lets keep it in the
        // helper, ensuring we use the same logic everywhere
        public static void SetImageColor(Graphic image, Color color){
			if(image != null){
				image.color = color;
			}
		}
	
		/// <summary>
		/// Shows the amount in millions with two decimals. For example, 2500000 gives "¢2.50m".
		/// </summary>
		public static string GetMoneyString(int amount){
			string money = string.Format ("{0}{1:N2}m", '¢',amount/1000000f);
			
			return money;
		}
	
	}
}
