/*
 * Message-center notice that a game server has been initialized, carrying the IGameServer
 * instance, which can be reassigned after construction. JSON conversion goes through the shared
 * serialization utility.
 */
using BattleTech.Network.Server;
using ZENVORIA.Util;

namespace BattleTech
{
    public class ServerInitializedMessage : MessageCenterMessage
    {
        public ServerInitializedMessage(IGameServer server)
        {
            GameServer = server;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ServerInitialized;
            }
        }

        public IGameServer GameServer { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ServerInitializedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Builds the template from this instance's GameServer, so its output varies with the
            // instance it is called on.
            return JSONSerializationUtility.ToJSON<ServerInitializedMessage>(new ServerInitializedMessage(GameServer));
        }
    }
}
