using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Split fire dropped a target. affectedObjectGuid carries the list position removed (as text),
    /// and IsClearedForFiring tells whether the targets were let go because the attack went out.
    /// </summary>
    public class ActorMultiTargetClearedMessage : EncounterObjectMessage
    {
        public ActorMultiTargetClearedMessage()
        {
        }

        public ActorMultiTargetClearedMessage(string targetIndex, bool isClearedForFiring)
            : base(targetIndex, targetIndex)
        {
            this.IsClearedForFiring = isClearedForFiring;
        }

        public bool IsClearedForFiring { get; set; }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorMultiTargetClearedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorMultiTargetClearedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorMultiTargetClearedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorMultiTargetClearedMessage>(new ActorMultiTargetClearedMessage(string.Empty, false));
        }
    }
}
