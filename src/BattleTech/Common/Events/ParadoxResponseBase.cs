using System;
using Newtonsoft.Json;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// Common part of the account service's replies: an error flag, code and text. The pipeline
    /// sets them when the request fails (no connection, HTTP error status).
    /// </summary>
    public class ParadoxResponseBase
    {
        [JsonProperty("isError")]
        public bool IsError { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }

        public override string ToString()
        {
            return IsError ? string.Format("{0}: {1} ({2})", GetType().Name, ErrorMessage, ErrorCode) : GetType().Name + ": ok";
        }
    }

    /// <summary>
    /// An account session: the account id, its token and when it was issued.
    /// </summary>
    public class ParadoxSession
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
    }
}
