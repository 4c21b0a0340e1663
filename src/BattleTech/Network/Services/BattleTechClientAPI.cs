/*
 * Sends the sign-in request to the services servers through the base class's request pipeline,
 * which ConfigurePipeline sets up.
 */
using BattleTech.Common.Events;
using BattleTech.Network.Services.Pipeline;

namespace BattleTech.Network.Services
{
    /// <summary>
    /// Sign-in to the game's own services. The LoginResponse reaches Callback&lt;LoginResponse&gt;
    /// listeners; BattleTechAuth keeps its ticket for the later requests.
    /// </summary>
    public class BattleTechClientAPI : BaseServiceAPI
    {
        public BattleTechClientAPI(ServicesServerPool serverPool) : base(serverPool)
        { }

        public void Login(string playerId, string email, string username, string accountTicket)
        {
            // With no services server configured, a failed LoginResponse naming the setting is
            // published at once, so listeners still get a reply and no request is made.
            if (!HasServers)
            {
                CallbackDispatcher.Publish(new LoginResponse { Success = false, Errors = { "No services server is configured (" + ServicesServerPool.SERVICES_URL_SETTING + ")." } });
                return;
            }
            LoginAsync req = new LoginAsync
            {
                PlayerId = playerId,
                Email = email,
                Username = username,
                AccountTicket = accountTicket
            };
            Request<LoginAsync, LoginResponse>(req, true, null, ChannelEnum.Authoritative1, null);
        }

        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            // Enables the auth, HMAC validation and error escalation stages on the pipeline, in
            // this order.
            BattleTechAuth.Enable(pipeline);
            SHA256HMACValidation.Enable(pipeline);
            BattleTechErrorEscalation.Enable(pipeline);
        }
    }
}
