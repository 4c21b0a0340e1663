/*
 * Holds the name of the sim game's current star system; Init stores the game and reads the name at
 * once, and RefreshLocation reads it again.
 */
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>Shows the star system the company is in.</summary>
    public class SGLocationWidget : MonoBehaviour
    {
        public SimGameState Sim { get; private set; }

        public string ShownSystemName { get; private set; }

        public void Init(SimGameState sim)
        {
            this.Sim = sim;
            this.RefreshLocation();
        }

        public void RefreshLocation()
        {
            // An empty string when there is no game or no current system.
            this.ShownSystemName = (this.Sim != null && this.Sim.CurSystem != null) ? this.Sim.CurSystem.Name : string.Empty;
        }
    }
}
