/*
 * Message-center notice that a network session changed. It reports a CRUD operation type together
 * with the affected session. Both properties are set in the constructor and can be reassigned
 * later. JSON conversion goes through the shared serialization utility.
 */
using BattleTech.Network.Server;
using BattleTech.Network.Server.Sessions;
using ZENVORIA.Util;

namespace BattleTech
{
    public class NetworkSessionChanged : MessageCenterMessage
    {
        public NetworkSessionChanged(CRUDOperationType type, NetworkSession session)
        {
            ChangeType = type;
            Session = session;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.NetworkSessionChanged;
            }
        }

        public CRUDOperationType ChangeType { get; set; }

        public NetworkSession Session { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<NetworkSessionChanged>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// Builds the template from this instance's own ChangeType and Session, so its output
        /// depends on the instance it is called on.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<NetworkSessionChanged>(new NetworkSessionChanged(this.ChangeType, this.Session));
        }
    }
}
