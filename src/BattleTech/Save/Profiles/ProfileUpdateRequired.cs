/*
 * A message with no fields that LoginManager publishes when the game profile request fails with
 * any code other than not-authorized or bad-input. Its JSON methods defer to
 * JSONSerializationUtility.
 */
using BattleTech.Common;
using ZENVORIA.Util;

namespace BattleTech.Save.Profiles
{
    public class ProfileUpdateRequired : MessageCenterMessage
    {
        public ProfileUpdateRequired()
        { }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnProfileUpdateRequired;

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
            return JSONSerializationUtility.ToJSON(new ProfileUpdateRequired());
        }
    }
}
