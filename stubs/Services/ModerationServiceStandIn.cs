// Stand-in for the chat text-moderation service: keeps every text it is sent and flags those containing a blocked word.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace LocalServices
{
    /// <summary>
    /// POST /api/v1/channel/CHANNEL/sifted_data with {"text": ...} answers {"response": clean,
    /// "review": flagged, "tags": {...}, "hashes": []}; a text is flagged when one of its words is in
    /// BlockedWords (case-insensitive). Every text is kept in Received.
    /// </summary>
    public class ModerationServiceStandIn : LocalHttpService
    {
        private readonly List<KeyValuePair<string, string>> received = new List<KeyValuePair<string, string>>();

        public HashSet<string> BlockedWords { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "blockedword" };

        /// <summary>(channel, text) pairs in the order they came.</summary>
        public List<KeyValuePair<string, string>> Received
        {
            get
            {
                lock (this.received)
                {
                    return new List<KeyValuePair<string, string>>(this.received);
                }
            }
        }

        protected override ServiceReply Handle(ServiceRequest request)
        {
            string[] parts = Segments(request.Path);
            if (request.Method != "POST" || parts.Length != 5 || parts[0] != "api" || parts[1] != "v1" || parts[2] != "channel" || parts[4] != "sifted_data")
            {
                return null;
            }
            string text = (string)request.Json["text"] ?? string.Empty;
            lock (this.received)
            {
                this.received.Add(new KeyValuePair<string, string>(parts[3], text));
            }
            List<string> hits = Regex.Split(text, @"\W+").Where(w => w.Length > 0 && this.BlockedWords.Contains(w)).ToList();
            bool flagged = hits.Count > 0;
            var tags = new JsonObject();
            if (flagged)
            {
                tags["blocked"] = new JsonArray(hits.Select(h => (JsonNode)h).ToArray());
            }
            return ServiceReply.Json(200, new JsonObject
            {
                ["response"] = !flagged,
                ["review"] = flagged,
                ["tags"] = tags,
                ["hashes"] = new JsonArray()
            });
        }
    }
}
