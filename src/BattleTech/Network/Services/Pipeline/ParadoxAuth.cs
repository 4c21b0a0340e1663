namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Pipeline stage of the account service: puts the request's credentials (metadata Email,
    /// Pepper, Session) in the X-Account-* headers and, when no Session is given, the token of the
    /// last session the service issued (read from replies carrying "session.token").
    /// </summary>
    public static class ParadoxAuth
    {
        public const string EMAIL_HEADER = "X-Account-Email";
        public const string PASSWORD_HEADER = "X-Account-Password-Hash";
        public const string SESSION_HEADER = "X-Account-Session";

        public static string SessionToken { get; set; }

        public static void Enable(IPipeline pipeline)
        {
            pipeline.BeforeRequest += OnBeforeRequest;
            pipeline.AfterResponse += OnAfterResponse;
        }

        private static bool OnBeforeRequest(IPipeline pipeline, HTTPRequestEventArgs e)
        {
            string value;
            if (e.Metadata.TryGetValue("Email", out value))
            {
                e.Request.SetHeader(EMAIL_HEADER, value);
            }
            if (e.Metadata.TryGetValue("Pepper", out value))
            {
                e.Request.SetHeader(PASSWORD_HEADER, value);
            }
            if (e.Metadata.TryGetValue("Session", out value))
            {
                e.Request.SetHeader(SESSION_HEADER, value);
            }
            else if (!string.IsNullOrEmpty(SessionToken))
            {
                e.Request.SetHeader(SESSION_HEADER, SessionToken);
            }
            e.Request.SetHeader("User-Agent", BattleTechParadoxAPI.UserAgent);
            return true;
        }

        private static bool OnAfterResponse(IPipeline pipeline, HTTPResponseEventArgs e)
        {
            string token = BattleTechAuth.ReplyString(e, reply => reply.SelectToken("session.token"));
            if (token != null)
            {
                SessionToken = token;
            }
            return true;
        }
    }
}
