/*
 * Tracks how many of a fixed number of pips are lit, and whether predicted values are shown.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>A bar of pips (armour, structure); ActivatePips lights the first n.</summary>
    public class CombatHUDLifeBarPips : MonoBehaviour
    {
        public int PipCount = 10;

        public int ActivePips { get; private set; }

        public bool ShowPredicted { get; private set; }

        public void Init(bool showPredicted)
        {
            this.ShowPredicted = showPredicted;
            this.ActivePips = 0;
        }

        public void ActivatePips(int count)
        {
            // Clamped to 0 through PipCount; with 10 pips, 12 lights 10 and -1 lights 0.
            this.ActivePips = Mathf.Clamp(count, 0, this.PipCount);
        }
    }
}
