/*
 * Fills a character background panel with the background's logo sprite, then its details text with
 * a line of stat bonuses under it. Stat values are parsed as integers. When a background has
 * exactly four stats, the smallest value is subtracted from each. Each nonzero result becomes a
 * number followed by a bracketed token built from the stat name, and the entries are joined by
 * commas.
 */
using BattleTech.Data;
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI {
    public class CharacterDescriptionBackgroundPanel : MonoBehaviour {
        public Image logoImage;
        public TMPro.TextMeshProUGUI descriptionText;

        private const int numStats = 4;

        public void SetData(BackgroundDef backgroundDef, DataManager dataManager) {
            logoImage.sprite = backgroundDef.GetLogoSprite(dataManager);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(backgroundDef.Description.Details);
            sb.AppendLine(GetStatsBonusText(backgroundDef));
            descriptionText.text = sb.ToString();
        }

        private string GetStatsBonusText(BackgroundDef bgDef) {
            StringBuilder stringBuilder = new StringBuilder();
            // Starts as 65535. If there are not exactly four stats, it is never lowered and never
            // used.
            int num = UInt16.MaxValue;
            int statCount = bgDef.Results.Stats.Length;
            int result;

            foreach (SimGameStat simGameStat in bgDef.Results.Stats) {
                // If parsing fails, result is 0, which can pull the minimum down to 0.
                int.TryParse(simGameStat.value, out result);

                if (result < num && statCount == numStats)
                    num = result;
            }

            bool flag = true;

            foreach (SimGameStat simGameStat in bgDef.Results.Stats) {
                // A value that cannot be parsed logs an error and stops the loop. Entries built
                // before it are kept.
                if (!int.TryParse(simGameStat.value, out result)) {
                    Debug.LogError("Error parsing stat value string " + simGameStat.value);
                    break;
                }

                // For values 2, 3, 5, 2 the minimum is 2, giving 0, 1, 3, 0, so only two entries
                // are written.
                if (statCount == numStats)
                    result -= num;

                if (result != 0) {
                    if (!flag)
                        stringBuilder.Append(", ");
                    else
                        flag = false;

                    // Stats marked set are written without a leading plus.
                    if (!simGameStat.set) {
                        if (result > 0)
                            stringBuilder.Append("+");
                        else if (result < 0)
                            stringBuilder.Append("-");
                    }

                    stringBuilder.Append(result);
                    stringBuilder.Append(" ");
                    // The token holds a key made of StatMechWarrior plus the stat name, then the
                    // stat name again as the second part.
                    stringBuilder.Append("[[DM.BaseDescriptionDefs[StatMechWarrior");
                    stringBuilder.Append(simGameStat.name);
                    stringBuilder.Append("],");
                    stringBuilder.Append(simGameStat.name);
                    stringBuilder.Append("]]");
                }
            }

            // Returns an empty string when every stat came out as zero.
            if (stringBuilder.Length > 0) {
                StringBuilder sb = new StringBuilder();
                sb.Append(stringBuilder.ToString());
                return sb.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Drops the sprite reference when the panel is destroyed.
        /// </summary>
        private void OnDestroy() {
            logoImage.sprite = null;
        }
    }
}
