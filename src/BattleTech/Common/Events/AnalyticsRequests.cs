/*
 * ServiceStack request posted to /events, with one meta block for the session and account and an
 * array of data entries, plus its reply. The lower-case property names carry no JsonProperty, so
 * they are the wire keys as written. The reply adds a result text and an accepted count to the
 * shared error fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    // The analytics report sent by ParadoxAnalyticsAPI and its reply.

    [Route("/events", "POST")]
    public class ReportParadoxAnalyticsAsync
    {
        public ParadoxAnalyticsMetaData meta { get; set; }

        public ParadoxAnalyticsDataEntry[] data { get; set; }
    }

    public class ParadoxAnalyticsMetaData
    {
        public string paradoxAccountId { get; set; }

        public string universe { get; set; }

        public string userId { get; set; }

        public string applicationSessionId { get; set; }

        public string applicationVersion { get; set; }

        public string platformType { get; set; }
    }

    public class ParadoxAnalyticsDataEntry
    {
        public DateTime timestamp { get; set; }

        public string eventName { get; set; }

        /// <summary>
        /// An array of dictionaries, so one entry can carry several groups of pairs whose values
        /// may be of any type.
        /// </summary>
        public Dictionary<string, object>[] keyValues { get; set; }
    }

    public class ReportParadoxAnalyticsResponse : ParadoxResponseBase
    {
        [JsonProperty("result")]
        public string Result { get; set; }

        /// <summary>
        /// The count of entries the service reports it accepted.
        /// </summary>
        [JsonProperty("accepted")]
        public int Accepted { get; set; }
    }
}
