using System.Collections.Generic;

namespace BattleTech.Common.Models
{
    /// <summary>
    /// A channel of the lobby list and the games listed in it.
    /// </summary>
    public class LobbyChannelInfo
    {
        public LobbyChannelInfo()
        {
            this.Lobbies = new List<NetworkGameInfo>();
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public List<NetworkGameInfo> Lobbies { get; set; }
    }
}
