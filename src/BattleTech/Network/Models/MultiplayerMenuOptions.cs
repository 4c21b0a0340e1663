using System.Collections.Generic;
using TMPro;

namespace BattleTech.Network.Models
{
    /// <summary>
    /// The choices offered by the multiplayer lobby's dropdowns. Each option's data is the int
    /// value kept in MultiplayerLobbySettings (PhaseLength in seconds, TurnLimit in rounds); 0 means
    /// no limit.
    /// </summary>
    public static class MultiplayerMenuOptions
    {
        public static readonly List<TMP_Dropdown.OptionData> PhaseTimeLimits = new List<TMP_Dropdown.OptionData>
        {
            Option("Unlimited", 0),
            Option("30 Seconds", 30),
            Option("60 Seconds", 60),
            Option("90 Seconds", 90),
            Option("120 Seconds", 120)
        };

        public static readonly List<TMP_Dropdown.OptionData> RoundLimits = new List<TMP_Dropdown.OptionData>
        {
            Option("Unlimited", 0),
            Option("5 Rounds", 5),
            Option("10 Rounds", 10),
            Option("15 Rounds", 15),
            Option("20 Rounds", 20)
        };

        private static TMP_Dropdown.OptionData Option(string text, int value)
        {
            TMP_Dropdown.OptionData option = new TMP_Dropdown.OptionData(text);
            option.data = value;
            return option;
        }
    }
}
