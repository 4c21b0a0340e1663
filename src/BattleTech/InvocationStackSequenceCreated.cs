/*
 * Message posted when an invocation creates a stack sequence, carrying both of them.
 * InvocationHandler keeps the latest one to decide whether later invocations must wait. Its type
 * always reports InvocationStackSequenceCreated, the key it is subscribed under.
 */
namespace BattleTech
{
    public class InvocationStackSequenceCreated : MessageCenterMessage
    {
        public InvocationStackSequenceCreated(IStackSequence stackSequence, InvocationMessage invocationMessage)
        {
            this.StackSequence = stackSequence;
            this.InvocationMessage = invocationMessage;
        }

        public InvocationMessage InvocationMessage { get; private set; }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.InvocationStackSequenceCreated;
            }
        }

        public IStackSequence StackSequence { get; private set; }
    }
}
