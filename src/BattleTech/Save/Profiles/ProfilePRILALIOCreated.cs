/*
 * A message carrying one Id string, sent through the message center as OnProfilePRILALIOCreated.
 * Serialization of the whole object is handed to JSONSerializationUtility.
 */
using BattleTech.Common;
using ZENVORIA.Util;

namespace BattleTech.Save.Profiles
{

    public class ProfilePRILALIOCreated : MessageCenterMessage
    {
        public ProfilePRILALIOCreated(string id)
        {
            Id = id;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnProfilePRILALIOCreated;

        public string Id { get; private set; }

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
            // The template is an instance built with string.Empty as its Id.
            return JSONSerializationUtility.ToJSON(new ProfilePRILALIOCreated(string.Empty));
        }
    }
}
