using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Drives rounds and phases. A round runs the phases from the highest initiative to the
    /// lowest (PhaseSpecial down to PhaseAssault in the constants); a unit acts in the phase equal
    /// to its Initiative. In each phase the teams with available units are activated in turn
    /// (TurnActorActivateMessage); when interleaved (there is contact with the enemy) a team hands
    /// on after each unit, otherwise after all of its units. When no team has units left in the
    /// phase it ends, and after the last phase the round ends and the next begins. After each
    /// activation the mission is over when a team that had units has none left alive; the contract
    /// is then completed and the mission's success or failure published.
    /// </summary>
    public class TurnDirector
    {
        public const string TurnDirectorGUID = "TurnDirector";

        private readonly List<Team> turnActors = new List<Team>();
        private readonly List<TurnEvent> turnEvents = new List<TurnEvent>();

        public TurnDirector(CombatGameState combat)
        {
            this.Combat = combat;
            this.CurrentRound = 0;
            this.ActiveTurnActorIndex = -1;
            this.IsInterleaved = true;
        }

        public CombatGameState Combat { get; private set; }

        public string GUID
        {
            get { return TurnDirector.TurnDirectorGUID; }
        }

        public List<Team> TurnActors
        {
            get { return this.turnActors; }
        }

        public int CurrentRound { get; private set; }

        public int CurrentPhase { get; private set; }

        public int ActiveTurnActorIndex { get; private set; }

        public Team ActiveTurnActor
        {
            get
            {
                if (this.ActiveTurnActorIndex < 0 || this.ActiveTurnActorIndex >= this.turnActors.Count)
                {
                    return null;
                }
                return this.turnActors[this.ActiveTurnActorIndex];
            }
        }

        public bool IsInterleaved { get; private set; }

        /// <summary>Phases begun since the combat started (all rounds).</summary>
        public int TotalElapsedPhases { get; private set; }

        public List<TurnEvent> TurnEvents
        {
            get { return this.turnEvents; }
        }

        /// <summary>A team by its GUID.</summary>
        public Team GetTurnActorByUniqueId(string guid)
        {
            for (int i = 0; i < this.turnActors.Count; i++)
            {
                if (this.turnActors[i].GUID == guid)
                {
                    return this.turnActors[i];
                }
            }
            return null;
        }

        /// <summary>
        /// A timed event (artillery, strafes ...): its start sequences run now; at each phase end
        /// it counts down and, when due, its event sequence runs.
        /// </summary>
        public void AddTurnEvent(TurnEvent turnEvent)
        {
            this.turnEvents.Add(turnEvent);
            this.QueueSequences(turnEvent.Init());
        }

        private void QueueSequences(List<IStackSequence> sequences)
        {
            if (sequences == null || this.Combat.MessageCenter == null)
            {
                return;
            }
            for (int i = 0; i < sequences.Count; i++)
            {
                if (sequences[i] != null)
                {
                    this.Combat.MessageCenter.PublishMessage(new AddSequenceToStackMessage(sequences[i]));
                }
            }
        }

        public bool IsNonInterleavePending { get; private set; }

        public bool HasPendingTurnActorActivateMessage { get; private set; }

        public bool IsMissionOver { get; private set; }

        public bool GameHasBegun { get; private set; }

        /// <summary>The team left standing when the mission ended (null if none).</summary>
        public Team WinningTeam { get; private set; }

        /// <summary>The first phase of a round: the highest initiative.</summary>
        public int FirstPhase
        {
            get
            {
                PhaseConstantsDef phase = this.Combat.Constants.Phase;
                int first = phase.PhaseSpecial;
                first = System.Math.Max(first, phase.PhaseLight);
                first = System.Math.Max(first, phase.PhaseLightVehicle);
                first = System.Math.Max(first, phase.PhaseLightTurret);
                return first;
            }
        }

        /// <summary>The last phase of a round: the lowest initiative.</summary>
        public int LastPhase
        {
            get
            {
                PhaseConstantsDef phase = this.Combat.Constants.Phase;
                int last = phase.PhaseAssault;
                last = System.Math.Min(last, phase.PhaseAssaultVehicle);
                last = System.Math.Min(last, phase.PhaseAssaultTurret);
                return last;
            }
        }

        public bool DoAnyUnitsHaveContactWithEnemy
        {
            get
            {
                for (int i = 0; i < this.Combat.AllActors.Count; i++)
                {
                    AbstractActor actor = this.Combat.AllActors[i];
                    if (!actor.IsDead && actor.GetDetectedEnemyUnits().Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool DoAnyUnitsHaveVisibilityToEnemy
        {
            get
            {
                for (int i = 0; i < this.Combat.AllActors.Count; i++)
                {
                    AbstractActor actor = this.Combat.AllActors[i];
                    if (!actor.IsDead && actor.GetVisibleEnemyUnits().Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void AddTurnActor(Team team)
        {
            if (!this.turnActors.Contains(team))
            {
                this.turnActors.Add(team);
            }
        }

        /// <summary>Interleaved turns (one unit at a time) or free movement out of contact.</summary>
        public void SetInterleaved(bool interleaved)
        {
            if (this.IsInterleaved == interleaved)
            {
                return;
            }
            this.IsInterleaved = interleaved;
            this.IsNonInterleavePending = false;
            this.Combat.MessageCenter.PublishMessage(new InterleaveChangedMessage());
        }

        /// <summary>Asks to leave interleaved mode at the end of the round.</summary>
        public void RequestEndInterleave()
        {
            if (this.IsInterleaved)
            {
                this.IsNonInterleavePending = true;
            }
        }

        /// <summary>Turn 1 begins.</summary>
        public void StartFirstRound()
        {
            this.GameHasBegun = true;
            this.CurrentRound = 0;
            this.BeginNewRound();
        }

        public void BeginNewRound()
        {
            if (this.IsMissionOver)
            {
                return;
            }
            this.CurrentRound++;
            this.Combat.MessageCenter.PublishMessage(new RoundBeginMessage(this.CurrentRound, this.GUID));
            for (int i = 0; i < this.turnActors.Count; i++)
            {
                this.turnActors[i].OnRoundBegin(this.CurrentRound);
            }
            this.BeginNewPhase(this.FirstPhase);
        }

        public void BeginNewPhase(int phase)
        {
            this.CurrentPhase = phase;
            this.TotalElapsedPhases++;
            this.ActiveTurnActorIndex = -1;
            this.Combat.MessageCenter.PublishMessage(new PhaseBeginMessage(this.CurrentRound, this.CurrentPhase, this.GUID));
            for (int i = 0; i < this.turnActors.Count; i++)
            {
                this.turnActors[i].OnPhaseBegin(phase);
            }
            this.ActivateNextTurnActor();
        }

        /// <summary>
        /// Activates the next team (round-robin from the current one) that has units left in this
        /// phase, or ends the phase when none has.
        /// </summary>
        private void ActivateNextTurnActor()
        {
            if (this.IsMissionOver)
            {
                return;
            }
            int count = this.turnActors.Count;
            for (int step = 1; step <= count; step++)
            {
                int index = (this.ActiveTurnActorIndex + step + count) % count;
                Team team = this.turnActors[index];
                if (team.IsActive && team.HasAnyAvailableUnits)
                {
                    this.ActiveTurnActorIndex = index;
                    team.ActivateTeam();
                    this.HasPendingTurnActorActivateMessage = true;
                    this.Combat.MessageCenter.PublishMessage(new TurnActorActivateMessage(this.CurrentRound, this.CurrentPhase, team.GUID));
                    this.HasPendingTurnActorActivateMessage = false;
                    return;
                }
            }
            this.EndCurrentPhase();
        }

        /// <summary>Called by a team when its activation is over.</summary>
        public void OnTurnActorActivateComplete(Team team, AbstractActor actor, bool isDeferring)
        {
            string actorGuid = actor != null ? actor.GUID : string.Empty;
            this.Combat.MessageCenter.PublishMessage(new TurnActorActivateCompleteMessage(this.CurrentRound, this.CurrentPhase, team.GUID, actorGuid, isDeferring));
            if (this.CheckForMissionOver())
            {
                return;
            }
            this.ActivateNextTurnActor();
        }

        public void EndCurrentPhase()
        {
            this.Combat.MessageCenter.PublishMessage(new PhaseEndMessage(this.CurrentRound, this.CurrentPhase, this.GUID));
            this.ActiveTurnActorIndex = -1;
            for (int i = this.turnEvents.Count - 1; i >= 0; i--)
            {
                this.QueueSequences(this.turnEvents[i].OnPhaseEnd());
                if (this.turnEvents[i].IsComplete)
                {
                    this.turnEvents.RemoveAt(i);
                }
            }
            if (this.CurrentPhase > this.LastPhase)
            {
                this.BeginNewPhase(this.CurrentPhase - 1);
            }
            else
            {
                this.EndCurrentRound();
            }
        }

        public void EndCurrentRound()
        {
            this.Combat.MessageCenter.PublishMessage(new RoundEndMessage(this.CurrentRound, this.GUID));
            for (int i = 0; i < this.turnEvents.Count; i++)
            {
                this.QueueSequences(this.turnEvents[i].OnRoundEnd());
            }
            if (this.IsNonInterleavePending)
            {
                this.SetInterleaved(false);
            }
            if (!this.CheckForMissionOver() && this.AnyLivingUnits())
            {
                this.BeginNewRound();
            }
        }

        private bool AnyLivingUnits()
        {
            for (int i = 0; i < this.turnActors.Count; i++)
            {
                if (this.turnActors[i].GetLivingUnits().Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The mission is over when a team that fielded units has none left alive; the winner is
        /// the team of the others (if one) that still has living units.
        /// </summary>
        public bool CheckForMissionOver()
        {
            if (this.IsMissionOver)
            {
                return true;
            }
            bool anyDefeated = false;
            Team survivor = null;
            int survivors = 0;
            for (int i = 0; i < this.turnActors.Count; i++)
            {
                Team team = this.turnActors[i];
                if (team.units.Count == 0)
                {
                    continue;
                }
                if (team.IsDefeated)
                {
                    anyDefeated = true;
                }
                else
                {
                    survivor = team;
                    survivors++;
                }
            }
            if (!anyDefeated)
            {
                return false;
            }
            this.IsMissionOver = true;
            this.WinningTeam = survivors == 1 ? survivor : null;
            this.EndMission();
            return true;
        }

        /// <summary>
        /// The mission's result for the local player's side: a win completes the contract and
        /// publishes MissionSucceededMessage; otherwise the contract fails and
        /// MissionFailedMessage tells whether the encounter still saw a good-faith effort.
        /// </summary>
        private void EndMission()
        {
            bool won = this.WinningTeam != null && this.Combat.HostilityMatrix.IsLocalPlayerFriendly(this.WinningTeam.GUID);
            if (this.Combat.ActiveContract != null)
            {
                this.Combat.ActiveContract.Complete(won ? MissionResult.Victory : MissionResult.Defeat);
            }
            if (won)
            {
                this.Combat.MessageCenter.PublishMessage(new MissionSucceededMessage());
            }
            else
            {
                bool goodFaith = this.Combat.EncounterLayerData != null && this.Combat.EncounterLayerData.IsGoodFaithEffort;
                this.Combat.MessageCenter.PublishMessage(new MissionFailedMessage("The local player's side was defeated", goodFaith));
            }
        }

        /// <summary>
        /// A combat loaded from a save goes on: its saved active team is activated again, or the
        /// next one with units left in the phase (the phase ends when none has).
        /// </summary>
        public void ResumeTurn()
        {
            this.ActiveTurnActorIndex--;
            this.ActivateNextTurnActor();
        }

        /// <summary>Restores the turn position from a save.</summary>
        public void SetTurnState(int round, int phase, int activeTurnActorIndex, bool interleaved)
        {
            this.GameHasBegun = round > 0;
            this.CurrentRound = round;
            this.CurrentPhase = phase;
            this.ActiveTurnActorIndex = activeTurnActorIndex;
            this.IsInterleaved = interleaved;
        }
    }
}
