using System.Collections.Generic;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// The matchmaking server's list of games (each with the channels it is listed in).
    /// </summary>
    public class GetGamesResponse : BaseResponse
    {
        public GetGamesResponse()
        {
            this.Games = new List<NetworkGameInfo>();
        }

        public List<NetworkGameInfo> Games { get; set; }
    }
}
