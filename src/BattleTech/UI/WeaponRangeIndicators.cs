/*
 * Records which lines from an actor to a target are shown, in a singleton made on first use.
 * ShowTargetingLine adds a pair unless it is already listed, and HideTargetingLines empties the
 * list. Neither method uses its combat argument.
 */
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// The in-world targeting lines of the combat HUD. Nothing is drawn here: it keeps which
    /// lines are shown (from a unit to a target).
    /// </summary>
    public class WeaponRangeIndicators
    {
        private static WeaponRangeIndicators instance;

        /// <summary>
        /// One entry per shown line. An actor may have several targets, but each actor–target pair
        /// is kept once.
        /// </summary>
        private readonly List<KeyValuePair<AbstractActor, ICombatant>> targetingLines = new List<KeyValuePair<AbstractActor, ICombatant>>();

        public static WeaponRangeIndicators Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WeaponRangeIndicators();
                }
                return instance;
            }
        }

        public void ShowTargetingLine(CombatGameState combat, AbstractActor actor, ICombatant target)
        {
            if (actor == null || target == null)
            {
                return;
            }
            // Skips a pair that is already listed, so showing the same line again adds nothing.
            for (int i = 0; i < this.targetingLines.Count; i++)
            {
                if (this.targetingLines[i].Key == actor && this.targetingLines[i].Value == target)
                {
                    return;
                }
            }
            this.targetingLines.Add(new KeyValuePair<AbstractActor, ICombatant>(actor, target));
        }

        public void HideTargetingLines(CombatGameState combat)
        {
            this.targetingLines.Clear();
        }
    }
}
