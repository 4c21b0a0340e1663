/*
 * Response that carries a list of enhanced game entries; the empty constructor leaves an empty
 * list, and the sequence constructor copies the games and marks the response as succeeded.
 */
using System.Collections.Generic;
using System.Linq;

using BattleTech.Common.Messages;

namespace BattleTech.Network
{
    public class GetEnhancedGamesResponse : BaseResponse
    {
        public GetEnhancedGamesResponse()
        {
            Games = new List<EnhancedNetworkGameInfo>();
        }

        public GetEnhancedGamesResponse(IEnumerable<EnhancedNetworkGameInfo> games)
        {
            Games = games.ToList();
            ResponseCode = Common.Messages.ResponseCode.Succeed;
        }

        public List<EnhancedNetworkGameInfo> Games { get; set; }
    }
}
