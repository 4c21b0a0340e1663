using System.Collections.Generic;
using BattleTech.Common.Events.Types;

namespace BattleTech.Common.Models
{
    /// <summary>
    /// What a client needs to find and join one game server: where it listens, which endpoint kind
    /// serves it, and the lobby it hosts.
    /// </summary>
    public class NetworkGameInfo
    {
        public NetworkGameInfo()
        {
            this.Channels = new List<string>();
        }

        public string Name { get; set; }

        /// <summary>Name of the server endpoint that serves it ("Loopback", "Direct" ...).</summary>
        public string EndpointName { get; set; }

        public string Host { get; set; }

        public int Port { get; set; }

        public BTLobbyID LobbyId { get; set; }

        public string ServerToken
        {
            get { return this.LobbyId == null ? null : this.LobbyId.ServerToken; }
        }

        public string Version { get; set; }

        public string HostPlayerID { get; set; }

        public bool IsPasswordProtected { get; set; }

        public int PlayerCount { get; set; }

        public int MaxPlayers { get; set; }

        /// <summary>Ids of the lobby channels the game is listed in.</summary>
        public List<string> Channels { get; set; }

        public override string ToString()
        {
            return string.Format("{0} [{1} {2}:{3}] {4}/{5}", this.Name, this.EndpointName, this.Host, this.Port, this.PlayerCount, this.MaxPlayers);
        }
    }
}
