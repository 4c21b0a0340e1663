/*
 * Two payload-free message-center messages, one for a customized character portrait and one for a
 * cancelled customization. Neither declares fields or overrides Size, Save or Load, so their
 * binary form is whatever MessageCenterMessage writes. They differ only in the MessageType they
 * report and the types named in their JSON calls.
 */
using BattleTech;
using BattleTech.UI;
using ZENVORIA;
using ZENVORIA.Util;

namespace BattleTech
{
    public class CharacterPortraitCustomizedMessage : MessageCenterMessage
    {
        /// <summary>
        /// There is no state to set; this empty constructor is also what GenerateJSONTemplate uses
        /// to build its instance.
        /// </summary>
        public CharacterPortraitCustomizedMessage()
        {

        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.CharacterPortraitCustomized;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<CharacterPortraitCustomizedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<CharacterPortraitCustomizedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<CharacterPortraitCustomizedMessage>(new CharacterPortraitCustomizedMessage());
        }
    }

    /// <summary>
    /// The two messages can be told apart only by MessageType, since neither carries data.
    /// </summary>
    public class CharacterPortraitCustomizationCancelled: MessageCenterMessage
    {
        public CharacterPortraitCustomizationCancelled()
        {

        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.CharacterPortraitCustomizationCancelled;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<CharacterPortraitCustomizationCancelled>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<CharacterPortraitCustomizationCancelled>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<CharacterPortraitCustomizedMessage>(new CharacterPortraitCustomizedMessage());
        }
    }
}
