using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The mission ends in failure (a retreat or a lost fight); isGoodFaithEffort says whether the
    /// player still did enough to be paid for trying.
    /// </summary>
    public class MissionFailedMessage : MessageCenterMessage
    {
        public string reason;

        public bool isGoodFaithEffort;

        public MissionFailedMessage(string reason, bool isGoodFaithEffort)
        {
            this.reason = reason;
            this.isGoodFaithEffort = isGoodFaithEffort;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnMissionFailed; }
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.reason) + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.reason);
            stream.PutBool(this.isGoodFaithEffort);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.reason = stream.GetString();
            this.isGoodFaithEffort = stream.GetBool();
        }
    }
}
