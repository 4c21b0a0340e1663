// Stand-in for the analytics collection service: keeps every event it is sent (in memory and, when a file is given, one JSON line per event).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Nodes;

namespace LocalServices
{
    /// <summary>
    /// POST /events takes a report {meta, data[]} and keeps each data entry together with the
    /// report's meta; GET /events returns what was kept. Refuse (settable) makes it answer 503, as a
    /// server that is down.
    /// </summary>
    public class AnalyticsServiceStandIn : LocalHttpService
    {
        private readonly List<JsonObject> events = new List<JsonObject>();
        private readonly string logFile;

        public AnalyticsServiceStandIn(string logFile = null)
        {
            this.logFile = logFile;
        }

        public bool Refuse { get; set; }

        /// <summary>The events received so far: each has "meta" and "event".</summary>
        public List<JsonObject> Events
        {
            get
            {
                lock (this.events)
                {
                    return new List<JsonObject>(this.events);
                }
            }
        }

        protected override ServiceReply Handle(ServiceRequest request)
        {
            string route = request.Method + " " + request.Path.TrimEnd('/');
            if (route == "GET /events")
            {
                lock (this.events)
                {
                    var all = new JsonArray();
                    foreach (JsonObject kept in this.events)
                    {
                        all.Add(kept.DeepClone());
                    }
                    return ServiceReply.Json(200, new JsonObject { ["events"] = all });
                }
            }
            if (route != "POST /events")
            {
                return null;
            }
            if (this.Refuse)
            {
                return ServiceReply.Error(503, "unavailable", "The analytics service is down.");
            }
            JsonNode body = request.Json;
            JsonArray data = body["data"] as JsonArray;
            if (data == null || data.Count == 0)
            {
                return ServiceReply.Error(400, "bad-input", "A report needs data entries.");
            }
            int accepted = 0;
            foreach (JsonNode entry in data)
            {
                if (entry == null || string.IsNullOrEmpty((string)entry["eventName"]))
                {
                    continue;
                }
                var kept = new JsonObject
                {
                    ["received"] = DateTime.UtcNow.ToString("o"),
                    ["meta"] = body["meta"] == null ? null : body["meta"].DeepClone(),
                    ["event"] = entry.DeepClone()
                };
                lock (this.events)
                {
                    this.events.Add(kept);
                }
                if (!string.IsNullOrEmpty(this.logFile))
                {
                    File.AppendAllText(this.logFile, kept.ToJsonString() + Environment.NewLine);
                }
                accepted++;
            }
            return ServiceReply.Json(200, new JsonObject { ["result"] = "Ok", ["accepted"] = accepted });
        }
    }
}
