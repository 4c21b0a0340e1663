using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The star map screen. It draws nothing here; it keeps the systems it shows (copied from its
    /// Starmap on RefreshSystems) and whether it is visible (its object's active state).
    /// </summary>
    public class StarmapRenderer : MonoBehaviour
    {
        public Starmap starmap;

        private readonly List<StarSystem> shownSystems = new List<StarSystem>();

        public List<StarSystem> ShownSystems
        {
            get { return this.shownSystems; }
        }

        public bool StarmapVisible
        {
            get { return base.gameObject.activeSelf; }
            set { base.gameObject.SetActive(value); }
        }

        public void RefreshSystems()
        {
            this.shownSystems.Clear();
            if (this.starmap != null)
            {
                this.shownSystems.AddRange(this.starmap.Systems);
            }
        }
    }
}
