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
            if (e.Response == null || !e.Response.IsSuccess)
            {
                return true;
            }
            string text = e.Response.DataAsText;
            if (string.IsNullOrEmpty(text) || !text.TrimStart().StartsWith("{", StringComparison.Ordinal))
            {
                return true;
            }
            try
            {
                JToken ticket = JObject.Parse(text)["BattleTechSessionTicket"];
                if (ticket != null && ticket.Type == JTokenType.String)
                {
                    SessionTicket = (string)ticket;
                }
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            return true;
        }
    }
}
