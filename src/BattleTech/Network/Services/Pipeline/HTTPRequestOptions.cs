using System;
using System.Collections.Generic;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// How one request is sent: the absolute URL (PathOverride), the channel it is ordered on,
    /// metadata for the pipeline stages, whether the reply is raw bytes (IsStreamed), and an
    /// optional direct callback used instead of the CallbackDispatcher.
    /// </summary>
    public class HTTPRequestOptions
    {
        public HTTPRequestOptions()
        {
            this.IsOrdered = true;
            this.Channel = ChannelEnum.Channel0;
        }

        public bool IsOrdered { get; set; }

        public string PathOverride { get; set; }

        public ChannelEnum Channel { get; set; }

        public Dictionary<string, string> Metadata { get; set; }

        public bool IsStreamed { get; set; }

        public Action<object> Callback { get; set; }
    }
}
