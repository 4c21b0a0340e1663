using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Rates a lance for a simulated battle. The rating is counted in half pips of the difficulty
    /// indicator (0 to 10): one half pip per TONS_PER_HALF_PIP tons of the lance's mechs.
    /// </summary>
    public class SimGameBattleSimulator
    {
        /// <summary>
        /// The outcomes a simulated battle can end with. Underscores read as spaces on screen.
        /// </summary>
        public enum Results
        {
            Flawless_Victory,
            Victory,
            Costly_Victory,
            Defeat
        }

        public const float TONS_PER_HALF_PIP = 40f;

        public const int MAX_RATING = 10;

        /// <summary>
        /// The lance's rating and, in tonnage, the chassis tonnage of its mechs. Null entries (empty
        /// slots) count nothing.
        /// </summary>
        public static int GetLanceTonnageRating(SimGameState sim, List<MechDef> mechs, out float tonnage)
        {
            tonnage = 0f;
            if (mechs != null)
            {
                for (int i = 0; i < mechs.Count; i++)
                {
                    if (mechs[i] != null && mechs[i].Chassis != null)
                    {
                        tonnage += mechs[i].Chassis.Tonnage;
                    }
                }
            }
            int rating = (int)(tonnage / TONS_PER_HALF_PIP + 0.5f);
            if (rating < 0)
            {
                rating = 0;
            }
            if (rating > MAX_RATING)
            {
                rating = MAX_RATING;
            }
            return rating;
        }
    }
}
