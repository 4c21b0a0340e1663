/*
 * Message published when the pointer leaves a combatant, with that combatant's GUID as both the
 * acting and the affected object. It is serialized to and from JSON by JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The pointer left a combatant (a unit or building); affectedObjectGuid is that combatant.
    /// </summary>
    public class ActorUnHoveredMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Leaves the GUIDs unset so FromJSON can fill the instance in place.
        /// </summary>
        public ActorUnHoveredMessage()
        {
        }

        public ActorUnHoveredMessage(string actorGuid)
            : base(actorGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorUnHoveredMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorUnHoveredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorUnHoveredMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from empty GUIDs, so it gives only the field layout.
            return JSONSerializationUtility.ToJSON<ActorUnHoveredMessage>(new ActorUnHoveredMessage(string.Empty));
        }
    }
}
