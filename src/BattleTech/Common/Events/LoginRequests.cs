using BattleTech.Common.Messages;
using ServiceStack;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// Signs a player in to the game's own services with the account session they got from the
    /// account service; the reply carries the ticket the other services are called with.
    /// </summary>
    [Route("/api/login", "POST")]
    public class LoginAsync
    {
        public string PlayerId { get; set; }

        public string Email { get; set; }

        public string Username { get; set; }

        public string AccountTicket { get; set; }
    }

    public class LoginResponse : BaseResponse
    {
        public string BattleTechSessionTicket { get; set; }
    }
}
