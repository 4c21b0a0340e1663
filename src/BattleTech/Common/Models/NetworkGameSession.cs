using System.Collections.Generic;
using System.Linq;

namespace BattleTech.Common.Models
{
    /// <summary>
    /// The client's view of the game it is in: the local player and the others.
    /// </summary>
    public class NetworkGameSession
    {
        public NetworkGameSession(NetworkGameInfo serverInfo, NetworkPlayerInfo player)
        {
            this.ServerInfo = serverInfo;
            this.Player = player;
            this.RemotePlayers = new List<NetworkPlayerInfo>();
            this.DisconnectedPlayers = new List<NetworkPlayerInfo>();
        }

        public NetworkGameInfo ServerInfo { get; private set; }

        public NetworkPlayerInfo Player { get; private set; }

        public List<NetworkPlayerInfo> RemotePlayers { get; private set; }

        public List<NetworkPlayerInfo> DisconnectedPlayers { get; private set; }

        /// <summary>
        /// True when the local player hosts the game.
        /// </summary>
        public bool IsHost
        {
            get { return this.Player != null && this.Player.IsHost; }
        }

        /// <summary>
        /// The contract chosen for the game once there is one; the lobby's map screen shows it
        /// (and only mirrors it on a client that is not the host).
        /// </summary>
        public Contract ActiveContract { get; set; }

        public IEnumerable<NetworkPlayerInfo> AllPlayers
        {
            get { return new[] { this.Player }.Concat(this.RemotePlayers); }
        }
    }
}
