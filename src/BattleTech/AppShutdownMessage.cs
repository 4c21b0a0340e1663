/*
 * Defines a data-free message tagged as OnAppShutdown for the message center. Its JSON methods
 * pass the work to JSONSerializationUtility, typed on this class.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AppShutdownMessage : MessageCenterMessage
    {
        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAppShutdown;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AppShutdownMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AppShutdownMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from a new default instance, so it never carries any state
            // from this object.
            return JSONSerializationUtility.ToJSON<AppShutdownMessage>(new AppShutdownMessage());
        }
    }
}
