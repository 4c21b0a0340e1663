using BattleTech.Common;
using BattleTech.Network.Services.Pipeline;
using Newtonsoft.Json;
using ServiceStack;
using System;
using System.Collections.Generic;

/// <summary>
/// Send text to Sift for evaluatiton, and veracity checking on the server side.
/// </summary>
namespace BattleTech.Network.Services
{
    public class BattleTechSiftAPI : BaseServiceAPI
    {
        public BattleTechSiftAPI(ServicesServerPool serverPool) : base(serverPool)
        { }

        /// <summary>
        /// Sends the text using the fixed "battletech" channel.
        /// </summary>
        public void Sift(string text, Action<SiftResponse> callback = null)
        {
            // Channel fills the {Channel} route placeholder, giving
            // "/api/v1/channel/battletech/sifted_data".
            SiftRequestAsync req = new SiftRequestAsync
            {
                Text = text,
                Channel = "battletech",
            };
            // Only the callback path builds the route here. The other path passes a null route on
            // the Paradox channel.
            if (callback != null)
            {
                Request<SiftRequestAsync, SiftResponse>(req, new HTTPRequestOptions()
                {
                    Callback = (result) => callback(result as SiftResponse),
                    PathOverride = GetRoute(req),
                });
            }
            else
            {
                Request<SiftRequestAsync, SiftResponse>(req, true, null, ChannelEnum.Paradox, null);
            }
        }

        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            SiftAuth.Enable(pipeline);
        }

        protected override Uri GetBaseRouteUri()
        {
            return ServicesServerPool.GetSettingUri(ServicesServerPool.MODERATION_URL_SETTING) ?? new Uri(@"https://studio.sift.example");
        }

        /// <summary>
        /// Text is serialised as "text". Channel is consumed by the route template.
        /// </summary>
        [Route("/api/v1/channel/{Channel}/sifted_data")]
        [RouteType(HTTPRouteType.Post)]
        public class SiftRequestAsync
        {
            /// <summary>
            /// Provide the channel -- I dont think we have more than one, but this is part of their API.
            /// </summary>
            public string Channel { get; set; }

            /// <summary>
            /// Provide the text we need evaluated.
            /// </summary>
            [JsonProperty("text")]
            public string Text { get; set; }
        }

        public class SiftResponse
        {
            /// <summary>
            /// We should never get back anything but 201 from the server
            /// </summary>
            [JsonProperty("response")]
            public bool Response { get; set; }

            /// <summary>
            /// Tags are arbitrary key/value fields the clients can add to our responses, and they'll be sifted per the admin settings. 
            /// </summary>
            [JsonProperty("tags")]
            public Dictionary<string, object> Tags { get; set; }

            [JsonProperty("hashes")]
            public List<SiftHashes> Hashes { get; set; }

            /// <summary>
            /// If we have words set to perform an extra human review, this will be 'true', so we can delay sending the message.
            /// </summary>
            [JsonProperty("review")]
            public bool Review { get; set; }

            /// <summary>
            /// Hashes stays an empty list when the reply has no "hashes" field. An explicit JSON
            /// null still replaces it.
            /// </summary>
            public SiftResponse()
            {
                Hashes = new List<SiftHashes>();
            }
        }

        /// <summary>
        /// One element of the reply's "hashes" array. Fields bind by the JSON names start, hashes
        /// and hashed.
        /// </summary>
        public class SiftHashes
        {
            [JsonProperty("start")]
            public int Start { get; set; }

            [JsonProperty("hashes")]
            public List<int> Hashes { get; set; }

            [JsonProperty("hashed")]
            public string Hashed { get; set; }
        }
    }
}
