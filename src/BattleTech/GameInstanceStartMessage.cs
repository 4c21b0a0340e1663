/*
 * Defines a data-free message tagged as OnGameInstanceStart. Its JSON methods pass the work to
 * JSONSerializationUtility, typed on this class.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class GameInstanceStartMessage : MessageCenterMessage
    {
        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnGameInstanceStart;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<GameInstanceStartMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<GameInstanceStartMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from a new default instance, not from the current object.
            return JSONSerializationUtility.ToJSON<GameInstanceStartMessage>(new GameInstanceStartMessage());
        }
    }
}
