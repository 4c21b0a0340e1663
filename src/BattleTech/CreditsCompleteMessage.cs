/*
 * Signals that the credits have finished, as a message with no fields of its own. Only its type
 * and JSON conversion are defined, and its template is an empty instance.
 */
using ZENVORIA.Util;

namespace BattleTech
{

    public class CreditsCompleteMessage : MessageCenterMessage
    {
        public CreditsCompleteMessage()
        {}

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnCreditsComplete;
      
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new CreditsCompleteMessage());
        }
    }        
}
