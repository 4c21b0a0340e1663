using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The tray of the local player's units: the morale background shown behind a unit's
    /// portrait and the abilities confirmed at a given activation timing.
    /// </summary>
    public class CombatHUDMechwarriorTray : MonoBehaviour
    {
        private readonly HashSet<string> moraleBackgrounds = new HashSet<string>();

        public List<AbilityDef.ActivationTiming> ConfirmedTimings { get; private set; } = new List<AbilityDef.ActivationTiming>();

        public void ShowMoraleBackground(string actorGUID, bool show)
        {
            if (show)
            {
                this.moraleBackgrounds.Add(actorGUID);
            }
            else
            {
                this.moraleBackgrounds.Remove(actorGUID);
            }
        }

        public bool IsMoraleBackgroundShown(string actorGUID)
        {
            return this.moraleBackgrounds.Contains(actorGUID);
        }

        public void ConfirmAbilities(AbilityDef.ActivationTiming timing)
        {
            this.ConfirmedTimings.Add(timing);
        }
    }
}
