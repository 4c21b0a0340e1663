/*
 * Shows the pre-mission briefing on Init and hides it once play begins. If the turn director
 * exists and has not begun, it starts the first round. Enter does the same while the briefing is
 * visible.
 */
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The pre-mission briefing shown over the loaded map; BeginPlaying closes it and starts the
    /// first round of the combat.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_BRF_briefing")]
    public class Briefing : UIModule
    {
        public CombatGameState Combat { get; private set; }

        public bool HasBegun { get; private set; }

        public void Init(CombatGameState combat)
        {
            this.Combat = combat;
            this.HasBegun = false;
            this.Visible = true;
        }

        public void BeginPlaying()
        {
            // Guard so a repeated call neither hides the briefing again nor tries to start the
            // round again.
            if (this.HasBegun)
            {
                return;
            }
            this.HasBegun = true;
            this.Visible = false;
            // Starts the first round only when a combat and turn director exist and the game has
            // not yet begun.
            if (this.Combat != null && this.Combat.TurnDirector != null && !this.Combat.TurnDirector.GameHasBegun)
            {
                this.Combat.TurnDirector.StartFirstRound();
            }
        }

        public override bool HandleEnterKeypress()
        {
            // Returns false while hidden, which leaves the key press unhandled by this screen.
            if (!this.Visible)
            {
                return false;
            }
            this.BeginPlaying();
            return true;
        }
    }
}
