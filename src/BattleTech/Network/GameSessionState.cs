using BattleTech.Network.Models;

namespace BattleTech.Network
{
    /// <summary>
    /// The state of one hosted game that outlives connections: who hosts it and the lobby settings.
    /// </summary>
    public class GameSessionState
    {
        public GameSessionState()
        {
            this.LobbySettings = new MultiplayerLobbySettings();
        }

        public string HostPlayerID { get; set; }

        public MultiplayerLobbySettings LobbySettings { get; set; }

        public bool MatchStarted { get; set; }
    }
}
