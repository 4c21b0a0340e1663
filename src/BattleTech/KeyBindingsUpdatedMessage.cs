/*
 * A message that carries no data of its own and routes to listeners through the KeyBindingsUpdated
 * message type. Its JSON read, write and template methods all name KeyBindingsUpdatedMessage as
 * the type, so the serializer works on this concrete class and not on the base message.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>The key bindings were saved; listeners refresh what shows them.</summary>
    public class KeyBindingsUpdatedMessage : MessageCenterMessage
    {
        public KeyBindingsUpdatedMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.KeyBindingsUpdated; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<KeyBindingsUpdatedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<KeyBindingsUpdatedMessage>(this, json);
        }

        /// <summary>
        /// The template is the JSON text of a newly constructed message.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<KeyBindingsUpdatedMessage>(new KeyBindingsUpdatedMessage());
        }
    }
}
