/*
 * Reports the close condition as met when a Briefing module is visible, and otherwise only once
 * combat's turn director says the game has begun.
 */
using BattleTech.UI;

namespace BattleTech.Save.Core
{
    public class CombatCurtainConditional : CurtainConditional
    {
        protected override bool CurtainCloseCondition()
        {
            Briefing module = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.GetFirstModule<Briefing>();
            if ((module != null) && module.Visible)
            {
                return true;
            }
            // Each link is null-checked, so an unset game, combat or turn director gives false
            // instead of throwing.
            return GameInstance != null && GameInstance.Combat != null && GameInstance.Combat.TurnDirector != null &&
                   GameInstance.Combat.TurnDirector.GameHasBegun;
        }
    }
}
