/*
 * Invocation that defers, or finishes, one actor or a whole team for a given round. Its single
 * GUID may name either an actor or a team. Invoke first rejects the request if the round has moved
 * on. It then resolves the GUID against both actors and teams and applies DEFER or DONE,
 * preferring the actor when both exist. DEFER acts directly and queues a reserve voice-over for an
 * actor. DONE publishes the resulting done sequences through the message center.
 */
using System;
using ZENVORIA.Logging;


namespace BattleTech
{
    [Serialization.SerializableContract("ReserveActorInvocation")]
    public class ReserveActorInvocation : InvocationMessage
    {
        /// <summary>
        /// Both constructors store the target's GUID in the same field, so actor and team requests
        /// look alike once built. targetRound ties the request to one round, and the base receives
        /// a random integer from 0 to 99998.
        /// </summary>
        public ReserveActorInvocation(AbstractActor actor, ReserveActorAction reserveAction, int targetRound) : base(UnityEngine.Random.Range(0, 99999))
        {
            ReserveAction = reserveAction;
            targetGUID = actor.GUID;
            this.targetRound = targetRound;
        }

        public ReserveActorInvocation(Team team, ReserveActorAction reserveAction, int targetRound) : base(UnityEngine.Random.Range(0, 99999))
        {
            ReserveAction = reserveAction;
            targetGUID = team.GUID;
            this.targetRound = targetRound;
        }

        private ReserveActorInvocation(){}

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ReserveActorInvocation;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public ReserveActorAction ReserveAction { get; set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string targetGUID { get; set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public int targetRound { get; set; }

        public override bool Invoke(CombatGameState combatGameState)
        {
            // A request made for round 3 but invoked in round 4 is dropped with an error and
            // returns false.
            if (targetRound != combatGameState.TurnDirector.CurrentRound)
            {
                logger.LogError(string.Format("ReserveActorInvocation.Invoke targetRound = {0}, actual round = {1}; ignoring!", targetRound, combatGameState.TurnDirector.CurrentRound));
                return false;
            }

            AbstractActor actor = combatGameState.FindActorByGUID(targetGUID);
            // Both lookups always run. If a GUID matches an actor and a team at once, the branches
            // below act on the actor.
            Team team = combatGameState.Teams.Find(x => x.GUID == targetGUID);

            if (actor == null && team == null)
            {
                logger.LogError("ReserveActorInvocation.Invoke Unable to find an Actor or Team with GUID " + targetGUID);
                return false;
            }

            if (ReserveAction == ReserveActorAction.DEFER)
            {
                if (actor != null)
                {
                    // An actor that can't be deferred fails the whole invocation, and nothing is
                    // changed.
                    if (!actor.CanDeferUnit)
                    {
                        string msg = string.Format("ReserveActorInvocation.Invoke requested DEFER for Actor with GUID {0} but CanDeferUnit is false!", targetGUID);
                        logger.LogError(msg);
                        return false;
                    }

                    actor.DeferUnit();

                    // The queue id is "Mech_Reserve_" plus the actor GUID, so each actor gets its
                    // own voice-over queue. The queue is created, filled and started in that
                    // order.
                    string voEventQueueId = string.Format("Mech_Reserve_{0}", actor.GUID);
                    AudioEventManager.CreateVOQueue(voEventQueueId);
                    AudioEventManager.QueueVOEvent(voEventQueueId, VOEvents.Mech_Reserve, actor);
                    AudioEventManager.StartVOQueue(1f);
                }
                else if (team != null)
                {
                    // Team deferral is all or nothing: unless every available actor can be
                    // deferred, none is, and false is returned.
                    if (!team.CanDeferAllAvailableActors)
                    {
                        string msg = string.Format("ReserveActorInvocation.Invoke requested DEFER for Team with GUID {0} but unable to defer all available units!", targetGUID);
                        logger.LogError(msg);
                        return false;
                    }

                    team.DeferAllAvailableActors();
                }
            }
            else if (ReserveAction == ReserveActorAction.DONE)
            {
                if (actor != null)
                {
                    // An actor still moving to a position is only flagged AutoBrace and isn't
                    // finished now. Otherwise its done sequence is published right away.
                    if (actor.MovingToPosition != null)
                    {
                        logger.LogDebug("ReserveActorInvocation.Invoke AutoBrace");
                        actor.AutoBrace = true;
                    }
                    else
                    {
                        logger.LogDebug("ReserveActorInvocation.Invoke publish DoneWithActorSequence");
                        IStackSequence doneSequence = actor.DoneWithActor();
                        PublishStackSequence(combatGameState.MessageCenter, doneSequence, this);
                    }
                }
                else if (team != null)
                {
                    logger.LogDebug("ReserveActorInvocation.Invoke publish DoneWithAllAvailableActors");
                    // Publishes one sequence per returned entry, in list order. An empty list
                    // publishes nothing but still returns true.
                    var unitSequences = team.DoneWithAllAvailableActors();
                    for (int i = 0; i < unitSequences.Count; i++)
                    {
                        PublishStackSequence(combatGameState.MessageCenter, unitSequences[i], this);
                    }
                }
            }
            else
            {
                // Any action other than DEFER or DONE is refused without side effects.
                logger.LogError("ReserveActorInvocation.Invoke Unknown ReserveActorAction");
                return false;
            }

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
