using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A character (or diegetic screen) standing in a sim game room. Characters register
    /// themselves while they exist; the camera asks whether a character type may be visited and
    /// makes the clickable ones pulse.
    /// </summary>
    public class SimGameCharacter : MonoBehaviour
    {
        private static readonly List<SimGameCharacter> allCharacters = new List<SimGameCharacter>();

        public SimGameState.SimGameCharacterType character;

        public bool IsInDialog { get; private set; }

        /// <summary>
        /// Seconds of highlight pulse left; 0 when not pulsing.
        /// </summary>
        public float PulseTimeRemaining { get; private set; }

        public bool IsScreen
        {
            get
            {
                return this.character == SimGameState.SimGameCharacterType.HOLOGRAM
                    || this.character == SimGameState.SimGameCharacterType.MECHLAB
                    || this.character == SimGameState.SimGameCharacterType.NAVSCREEN;
            }
        }

        private void Awake()
        {
            if (!allCharacters.Contains(this))
            {
                allCharacters.Add(this);
            }
        }

        private void OnDestroy()
        {
            allCharacters.Remove(this);
        }

        private void Update()
        {
            if (this.PulseTimeRemaining > 0f)
            {
                this.PulseTimeRemaining = Mathf.Max(0f, this.PulseTimeRemaining - Time.deltaTime);
            }
        }

        /// <summary>
        /// A type with no character in the scene is a plain camera position and always enabled;
        /// otherwise at least one of its characters must be active and enabled.
        /// </summary>
        public static bool IsEnabled(SimGameState.SimGameCharacterType characterType)
        {
            bool found = false;
            for (int i = 0; i < allCharacters.Count; i++)
            {
                SimGameCharacter c = allCharacters[i];
                if (c == null || c.character != characterType)
                {
                    continue;
                }
                found = true;
                if (c.isActiveAndEnabled)
                {
                    return true;
                }
            }
            return !found;
        }

        public static void PulseAll(float duration)
        {
            for (int i = 0; i < allCharacters.Count; i++)
            {
                if (allCharacters[i] != null && allCharacters[i].isActiveAndEnabled)
                {
                    allCharacters[i].Pulse(duration);
                }
            }
        }

        public static void PulseScreens(float duration)
        {
            for (int i = 0; i < allCharacters.Count; i++)
            {
                if (allCharacters[i] != null && allCharacters[i].isActiveAndEnabled && allCharacters[i].IsScreen)
                {
                    allCharacters[i].Pulse(duration);
                }
            }
        }

        public void Pulse(float duration)
        {
            this.PulseTimeRemaining = Mathf.Max(this.PulseTimeRemaining, duration);
        }

        public void StartDialog()
        {
            this.IsInDialog = true;
        }

        public void EndDialog()
        {
            this.IsInDialog = false;
        }
    }
}
