/*
 * Message published when the pointer moves onto a combatant, with that combatant's GUID as both
 * the acting and the affected object. It is written to and read from JSON with
 * JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The pointer moved onto a combatant (a unit or building); affectedObjectGuid is that combatant.
    /// </summary>
    public class ActorHoveredMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Creates an empty instance that FromJSON can fill in place.
        /// </summary>
        public ActorHoveredMessage()
        {
        }

        public ActorHoveredMessage(string actorGuid)
            : base(actorGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorHoveredMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorHoveredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorHoveredMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses empty GUIDs, so only the JSON field layout is meaningful.
            return JSONSerializationUtility.ToJSON<ActorHoveredMessage>(new ActorHoveredMessage(string.Empty));
        }
    }
}
