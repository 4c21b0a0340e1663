/*
 * Colors the four parts of a phase bar (flag fill, fill, outline and text) to mark a phase as
 * past, current or future, reading every color from the UIManager's look-and-color constants. Past
 * phases take one fixed set of colors whatever the team. Current and future phases choose the fill
 * the same way: an enemy gets a dedicated enemy fill, the player gets the plain fill, and any
 * other team gets the plain fill tinted by its hostility.
 */
using ZENVORIA;
using Localize;
using SVGImporter;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace BattleTech.UI
{
    public class CombatHUDPhaseBar : MonoBehaviour
    {
        public SVGImage FlagFillImage;
        public Image FillImage;
        public SVGImage OutlineImage;
        public TextMeshProUGUI Text;

        public void IndicatePastPhase()
        {
            // Flag fill and fill share the same past color, so past phases look alike for every
            // team.
            this.FlagFillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhasePastFill.color;
            this.FillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhasePastFill.color;
            this.OutlineImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhasePastOutline.color;
            this.Text.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhasePastText.color;
        }

        public void IndicateCurrentPhase(bool isPlayer, Hostility hostility)
        {
            this.FlagFillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseCurrentFill.color;

            // An enemy hostility wins over isPlayer, so an enemy phase uses the enemy fill even
            // when isPlayer is true.
            if (hostility == Hostility.ENEMY)
            {
                this.FillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseCurrentFillEnemy.color;
            }
            else
            {
                Color fillColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseCurrentFill.color;
                // Only non-player phases are tinted; the player's own phase keeps the untinted
                // current fill.
                if (!isPlayer)
                {
                    fillColor = GetHostilityMultipliedColor(fillColor, hostility);
                }
                this.FillImage.color = fillColor;
            }

            this.OutlineImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseCurrentOutline.color;
            this.Text.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseCurrentText.color;
        }

        public void IndicateFuturePhase(bool isPlayer, Hostility hostility)
        {
            this.FlagFillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseFutureFill.color;

            // Same choice as the current-phase fill, but drawn from the future-phase constants.
            if (hostility == Hostility.ENEMY)
            {
                this.FillImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseFutureFillEnemy.color;
            }
            else
            {
                Color transparentFutureFillColor = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseFutureFill.color;
                if (!isPlayer)
                {
                    transparentFutureFillColor = GetHostilityMultipliedColor(transparentFutureFillColor, hostility);
                }
                this.FillImage.color = transparentFutureFillColor;
            }

            this.OutlineImage.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseFutureOutline.color;
            this.Text.color = LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PhaseFutureText.color;
        }

        /// <summary>
        /// Multiplies each channel of the color by the allied or neutral UI color. For example, a
        /// fill of (1, 1, 1, 0.5) times an allied color of (0.2, 0.6, 1, 1) gives (0.2, 0.6, 1,
        /// 0.5), so the base alpha stays when the tint's alpha is 1.
        /// </summary>
        private Color GetHostilityMultipliedColor(Color original, Hostility hostility)
        {
            Color modified = original;
            if (hostility == Hostility.FRIENDLY)
            {
                modified *= LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.AlliedUI.color;
            }
            else if (hostility == Hostility.NEUTRAL)
            {
                modified *= LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.NeutralUI.color;
            }
            // Any hostility other than FRIENDLY or NEUTRAL returns the input unchanged.
            return modified;
        }
    }
}
