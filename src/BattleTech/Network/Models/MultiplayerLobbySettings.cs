/*
 * Holds the lobby settings sent to peers. Phase and turn limits are stored as numbers and turned
 * into menu labels on demand by looking them up in the shared menu option lists.
 */
using System.Linq;
using BattleTech.Data;
using BattleTech.Rendering.Mood;
using BattleTech.Serialization;
using TMPro;

namespace BattleTech.Network.Models
{
    [SerializableContract("Lobby Settings")]
    public class MultiplayerLobbySettings
    {
        /// <summary>
        /// Map and Mood start non-null, so a fresh settings object can be read or serialized before
        /// either is assigned.
        /// </summary>
        public MultiplayerLobbySettings()
        {
            this.Map = new MapAndEncounters();
            this.Mood = new BattleMood();
        }

        [SerializableMember(SerializationTarget.Networking)]
        public int PhaseLength { get; set; }

        public string PhaseLengthText
        {
            get
            {
                // Picks the option whose data, unboxed as an int, equals PhaseLength. Every
                // option's data must hold a boxed int or the cast throws. A length the menu does
                // not offer yields an empty string.
                TMP_Dropdown.OptionData option = MultiplayerMenuOptions.PhaseTimeLimits.FirstOrDefault(ptl => (int)ptl.data == this.PhaseLength);
                return option == null ? string.Empty : option.text;
            }
        }

        [SerializableMember(SerializationTarget.Networking)]
        public LanceSizeDef MaxLanceSize { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string LobbyName { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public string LobbyPasswordHash { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int TurnLimit { get; set; }

        public string TurnLimitText
        {
            get
            {
                // Same lookup as PhaseLengthText, but against the round-limit options.
                TMP_Dropdown.OptionData option = MultiplayerMenuOptions.RoundLimits.FirstOrDefault(rl => (int)rl.data == this.TurnLimit);
                return option == null ? string.Empty : option.text;
            }
        }

        [SerializableMember(SerializationTarget.Networking)]
        public bool RequireFullLance { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public bool StockMechsOnly { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public MapAndEncounters Map { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public BattleMood Mood { get; set; }
    }
}
