/*
 * Invocation that applies a sensor lock from one actor to a target. It keeps only the two GUIDs.
 * Invoke resolves both in the combat game state and, when both are found, builds a
 * SensorLockSequence and publishes it through the message center with this invocation. ToString
 * prints each GUID on its own line for debugging.
 */
using System;
using System.Text;


namespace BattleTech
{
    [Serialization.SerializableContract("SensorLockInvocation")]
    public class SensorLockInvocation : InvocationMessage
    {
        private SensorLockInvocation(){}

        /// <summary>
        /// The target is accepted as any ICombatant, but only its GUID is kept, and at invoke time
        /// it must resolve to an AbstractActor. The base receives a random integer from 0 to 99998.
        /// </summary>
        public SensorLockInvocation(AbstractActor source, ICombatant target) : base(UnityEngine.Random.Range(0, 99999))
        {
            SourceGUID = source.GUID;
            TargetGUID = target.GUID;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.SensorLockInvocation;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string SourceGUID { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string TargetGUID { get; private set; }

        public override string ToString()
        {
            StringBuilder debugBuilder = new StringBuilder();
            debugBuilder.AppendFormat("Source Guid = {0}\n", SourceGUID);
            debugBuilder.AppendFormat("Target Guid = {0}\n", TargetGUID);
            return debugBuilder.ToString();
        }

        public override bool Invoke(CombatGameState combatGameState)
        {
            // The source is checked first. A missing source returns false without looking up the
            // target.
            AbstractActor source = combatGameState.FindActorByGUID(SourceGUID);

            if (source == null)
            {
                logger.LogError(string.Format("SensorLock.Invoke failed! Source AbstractActor with GUID {0} not found!", SourceGUID));
                return false;
            }

            // FindActorByGUID returns an AbstractActor, so a target GUID that belongs to no actor
            // fails the invocation here.
            AbstractActor target = combatGameState.FindActorByGUID(TargetGUID);

            if (target == null)
            {
                logger.LogError(string.Format("SensorLock.Invoke failed! Target AbstractActor with GUID {0} not found!", TargetGUID));
                return false;
            }

            SensorLockSequence sequence = new SensorLockSequence(source, target);
            PublishStackSequence(combatGameState.MessageCenter, sequence, this);
            return true;
        }

        public override void FromJSON(string json){
            throw new System.NotImplementedException();
        }

        public override string ToJSON(){
            throw new System.NotImplementedException();
        }

        public override string GenerateJSONTemplate(){
            throw new System.NotImplementedException();
        }
    }
}
