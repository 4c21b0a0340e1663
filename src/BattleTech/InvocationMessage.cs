using System;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base of the orders given to units (move, jump, attack, stand ...). Publishing one hands it
    /// to the InvocationHandler, which runs Invoke once per InvocationID; Invoke checks the order
    /// against the combat state and puts the sequence that carries it out on the stack
    /// (PublishStackSequence). RandomSeed lets networked peers draw the same numbers.
    /// </summary>
    public abstract class InvocationMessage : MessageCenterMessage
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog logger = Logger.GetLogger("CombatLog.Invocations");

        [NonSerialized]
        [JsonIgnore]
        private static InvocationHandler invocationHandler;

        [NonSerialized]
        [JsonIgnore]
        private static int invocationCount;

        [SerializableMember(SerializationTarget.Networking)]
        public string InvocationID { get; private set; }

        [SerializableMember(SerializationTarget.Networking)]
        public int RandomSeed { get; private set; }

        protected InvocationMessage()
        {
        }

        protected InvocationMessage(int randomSeed)
        {
            this.RandomSeed = randomSeed;
            invocationCount++;
            string machine = invocationHandler != null ? invocationHandler.GetMachineID() : "LOCAL";
            this.InvocationID = string.Format("{0}-{1}-{2}", machine, invocationCount, Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Called by the handler of the running combat, so new invocations carry its machine id.
        /// </summary>
        public static void Intialize(InvocationHandler handler)
        {
            invocationHandler = handler;
        }

        /// <summary>
        /// Carries the order out; false when it can't be (a unit or target is missing).
        /// </summary>
        public abstract bool Invoke(CombatGameState combatGameState);

        /// <summary>
        /// Puts the sequence on the stack and tells the handler which invocation it belongs to.
        /// </summary>
        protected static void PublishStackSequence(MessageCenter messageCenter, IStackSequence sequence, InvocationMessage invocation)
        {
            if (sequence == null)
            {
                return;
            }
            messageCenter.PublishMessage(new AddSequenceToStackMessage(sequence));
            messageCenter.PublishMessage(new InvocationStackSequenceCreated(sequence, invocation));
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.InvocationID) + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.InvocationID);
            stream.PutInt(this.RandomSeed);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.InvocationID = stream.GetString();
            this.RandomSeed = stream.GetInt();
        }
    }
}
