/*
 * Wraps the matchmaking endpoints as ServiceStack request types routed by their Route attributes
 * and sends them on Channel1. Each method builds a request object and hands it to Request with the
 * expected response type; ConfigurePipeline enables the same stages as the client API.
 */
using BattleTech.Common.Events;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using BattleTech.Network.Services.Pipeline;
using ServiceStack;

namespace BattleTech.Network.Services
{
    /// <summary>
    /// The lobby list of the matchmaking server: hosts register their game, clients ask for the
    /// games (GetEnhancedGamesResponse through the CallbackDispatcher).
    /// </summary>
    public class BattleTechMatchmakingAPI : BaseServiceAPI
    {
        public BattleTechMatchmakingAPI(ServicesServerPool serverPool) : base(serverPool)
        { }

        /// <summary>The games by channel; the reply (GetGamesResponse) goes to its listeners.</summary>
        public void GetGames()
        {
            Request<GetGamesAsync, GetGamesResponse>(new GetGamesAsync(), true, null, ChannelEnum.Channel1, null);
        }

        public void GetEnhancedGames()
        {
            // Same channel and flags as GetGames; only the route and reply type differ.
            Request<GetEnhancedGamesAsync, GetEnhancedGamesResponse>(new GetEnhancedGamesAsync(), true, null, ChannelEnum.Channel1, null);
        }

        public void RegisterGame(NetworkGameInfo gameInfo)
        {
            // Copies only the listing fields; LobbyId, HostPlayerID and the player counts that
            // GameServer.GetGameInfo fills are not sent.
            var req = new RegisterGameAsync
            {
                Name = gameInfo.Name,
                EndpointName = gameInfo.EndpointName,
                Host = gameInfo.Host,
                Port = gameInfo.Port,
                ServerToken = gameInfo.ServerToken,
                Version = gameInfo.Version,
                IsPasswordProtected = gameInfo.IsPasswordProtected,
                Channels = gameInfo.Channels
            };
            // The reply is read only as a BaseResponse.
            Request<RegisterGameAsync, BaseResponse>(req, true, null, ChannelEnum.Channel1, null);
        }

        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            BattleTechAuth.Enable(pipeline);
            SHA256HMACValidation.Enable(pipeline);
            BattleTechErrorEscalation.Enable(pipeline);
        }

        /// <summary>
        /// Route maps each request type to its URL and HTTP verb: both lists are GETs, and
        /// registration is a POST to the same path as the plain list.
        /// </summary>
        [Route("/api/games", "GET")]
        public class GetGamesAsync
        {
        }

        [Route("/api/games/enhanced", "GET")]
        public class GetEnhancedGamesAsync
        {
        }

        [Route("/api/games", "POST")]
        public class RegisterGameAsync
        {
            public string Name { get; set; }

            public string EndpointName { get; set; }

            public string Host { get; set; }

            public int Port { get; set; }

            public string ServerToken { get; set; }

            public string Version { get; set; }

            public bool IsPasswordProtected { get; set; }

            public System.Collections.Generic.List<string> Channels { get; set; }
        }
    }
}
