using BattleTech.Framework;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A signal sent to one encounter object (the affected GUID): activate, deactivate, finish,
    /// trigger or relay. Every encounter object listens for the signals addressed to it.
    /// </summary>
    public class SignalGameLogic : EncounterObjectMessage
    {
        public SignalType signalType;

        private SignalGameLogic()
        {
        }

        public SignalGameLogic(string destinationGuid, SignalType signalType) : base(null, destinationGuid)
        {
            this.signalType = signalType;
        }

        public string DestinationGuid
        {
            get { return this.affectedObjectGuid; }
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.SignalGameLogic; }
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.signalType);
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutEnum(this.signalType);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.signalType = stream.GetEnum<SignalType>();
        }
    }
}
