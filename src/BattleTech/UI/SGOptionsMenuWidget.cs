/*
 * Tracks whether the options menu is open and lets the Escape key close it.
 */
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>The hub's options button; opens the in-game options menu.</summary>
    [PrefabNameAttr("uixPrfPanl_SIM_OptionsMenuWidget")]
    public class SGOptionsMenuWidget : UIModule
    {
        public bool OptionsMenuOpen { get; private set; }

        public void ShowOptionsMenu()
        {
            this.OptionsMenuOpen = true;
        }

        public void HideOptionsMenu()
        {
            this.OptionsMenuOpen = false;
        }

        /// <summary>
        /// Returns true only when it closed an open menu; false means this widget did nothing with
        /// the press.
        /// </summary>
        public override bool HandleEscapeKeypress()
        {
            if (!this.OptionsMenuOpen)
            {
                return false;
            }
            this.HideOptionsMenu();
            return true;
        }
    }
}
