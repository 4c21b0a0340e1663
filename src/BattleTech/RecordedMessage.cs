using System;

namespace BattleTech
{
    /// <summary>
    /// One message taken by the MessageRecorder, with its time from the start of the recording.
    /// </summary>
    [Serializable]
    public class RecordedMessage
    {
        public MessageCenterMessage message;
        public float secondsSinceStartOfRecording;

        public RecordedMessage()
        {
        }

        public RecordedMessage(MessageCenterMessage message, float secondsSinceStartOfRecording)
        {
            this.message = message;
            this.secondsSinceStartOfRecording = secondsSinceStartOfRecording;
        }
    }
}
