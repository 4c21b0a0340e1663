using System;
using Newtonsoft.Json.Linq;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Pipeline stage of the game's own services: sends the session ticket issued at login in the
    /// X-Session-Ticket header, and keeps the ticket of each login reply that carries one.
    /// </summary>
    public static class BattleTechAuth
    {
        public const string TICKET_HEADER = "X-Session-Ticket";

        public static string SessionTicket { get; set; }

        public static void Enable(IPipeline pipeline)
        {
            pipeline.BeforeRequest += OnBeforeRequest;
            pipeline.AfterResponse += OnAfterResponse;
        }

        private static bool OnBeforeRequest(IPipeline pipeline, HTTPRequestEventArgs e)
        {
            if (!string.IsNullOrEmpty(SessionTicket))
            {
                e.Request.SetHeader(TICKET_HEADER, SessionTicket);
            }
            return true;
        }

        private static bool OnAfterResponse(IPipeline pipeline, HTTPResponseEventArgs e)
        {
            string ticket = ReplyString(e, reply => reply["BattleTechSessionTicket"]);
            if (ticket != null)
            {
                SessionTicket = ticket;
            }
            return true;
        }

        /// <summary>
        /// The string that select finds in a successful reply holding a JSON object; null for
        /// any other reply, or when select finds no string.
        /// </summary>
        internal static string ReplyString(HTTPResponseEventArgs e, Func<JObject, JToken> select)
        {
            if (e.Response == null || !e.Response.IsSuccess)
            {
                return null;
            }
            string text = e.Response.DataAsText;
            if (string.IsNullOrEmpty(text) || !text.TrimStart().StartsWith("{", StringComparison.Ordinal))
            {
                return null;
            }
            try
            {
                JToken token = select(JObject.Parse(text));
                if (token != null && token.Type == JTokenType.String)
                {
                    return (string)token;
                }
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            return null;
        }
    }
}
