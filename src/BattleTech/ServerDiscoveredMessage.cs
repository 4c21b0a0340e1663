/*
 * Message-center notice that a game server was discovered, carrying its EnhancedNetworkGameInfo.
 * The constructor sets nothing, so GameInfo must be assigned afterwards. JSON conversion uses the
 * shared serialization utility, and the template is a fresh instance whose GameInfo is null.
 */
using BattleTech.Network;
using ZENVORIA.Util;

namespace BattleTech
{
    public class ServerDiscoveredMessage : MessageCenterMessage
    {
        public ServerDiscoveredMessage()
        {

        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ServerDiscovered;
            }
        }

        public EnhancedNetworkGameInfo GameInfo { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ServerDiscoveredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ServerDiscoveredMessage>(new ServerDiscoveredMessage());
        }
    }
}
