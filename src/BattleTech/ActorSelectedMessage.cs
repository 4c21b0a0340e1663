/*
 * Message published when the combat HUD selects one of the local player's units, with the unit's
 * GUID as both the acting and the affected object. It is converted to and from JSON by
 * JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The combat HUD selected a unit of the local player; affectedObjectGuid is that unit.
    /// </summary>
    public class ActorSelectedMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Leaves the GUIDs unset; FromJSON fills an instance in place.
        /// </summary>
        public ActorSelectedMessage()
        {
        }

        public ActorSelectedMessage(string actorGuid)
            : base(actorGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorSelectedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorSelectedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorSelectedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Empty GUIDs make the template carry only the field layout.
            return JSONSerializationUtility.ToJSON<ActorSelectedMessage>(new ActorSelectedMessage(string.Empty));
        }
    }
}
