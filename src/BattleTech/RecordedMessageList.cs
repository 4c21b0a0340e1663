using System;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A recording as JSON; each message keeps its concrete type so it plays back as recorded.
    /// </summary>
    [Serializable]
    public class RecordedMessageList
    {
        public List<RecordedMessage> messages;

        public RecordedMessageList()
        {
            messages = new List<RecordedMessage>();
        }

        public RecordedMessageList(List<RecordedMessage> messages)
        {
            this.messages = messages;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }
    }
}
