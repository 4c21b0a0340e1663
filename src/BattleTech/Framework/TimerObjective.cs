/*
 * Counts down durationRemaining from durationToCount by one at each round start or phase start, as
 * durationType chooses, while timerStatus is Running and the timer is not yet complete.
 * UpdateCounts sets timerComplete once the count is zero and the timer is running. The success and
 * failure checks then read durationCompleteAction to decide which outcome applies. Each tick and
 * each ManipulateTimer call publishes a TimerUpdatedMessage, and each tick also queues an
 * objective check. Save and Load carry four timer fields in one fixed order.
 */
using System;
using System.Collections.Generic;
using BattleTech.Designed;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// An objective that counts down a number of rounds (or phases) while running; when the count
    /// reaches zero the objective completes as durationCompleteAction says. The timer can be
    /// paused, resumed and reset (ManipulateTimer).
    /// </summary>
    [SerializableContract("TimerObjective")]
    public class TimerObjective : ObjectiveGameLogic
    {
        /// <summary>
        /// Rounds ticks on OnRoundBegin and Phases on OnPhaseBegin. Any other type is never ticked,
        /// and Instant zeroes the count when the objective becomes active.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public DurationType durationType = DurationType.Rounds;

        [SerializableMember(SerializationTarget.All)]
        public int durationToCount = 1;

        /// <summary>
        /// Never goes below zero, because Tick only decrements a positive count. With
        /// durationToCount 3 and Rounds, three round starts while running take it 3, 2, 1, 0.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public int durationRemaining;

        [SerializableMember(SerializationTarget.All)]
        public DurationCompleteType durationCompleteAction = DurationCompleteType.SucceedObjective;

        /// <summary>
        /// UpdateCounts sets it once per countdown. Only ContractInitialize or a Reset clears it,
        /// and while it is set Tick does nothing.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool timerComplete;

        [SerializableMember(SerializationTarget.All)]
        public TimerStatusType timerStatus = TimerStatusType.NotRunning;

        public TimerObjective()
        {
        }

        public override void ContractInitialize()
        {
            base.ContractInitialize();
            // Each contract starts a fresh countdown from the full duration, with the completion
            // flag cleared.
            this.durationRemaining = this.durationToCount;
            this.timerComplete = false;
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // Both handlers are registered for both messages. Each one filters on durationType, so
            // at most one of them ever ticks the timer.
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRoundBegin, this.OnRoundBegin);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnPhaseBegin, this.OnPhaseBegin);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnRoundBegin, this.OnRoundBegin, shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnPhaseBegin, this.OnPhaseBegin, shouldAdd);
        }

        public override void OnEnterActive()
        {
            this.timerStatus = TimerStatusType.Running;
            // Set before base.OnEnterActive, so an Instant timer's count is already zero when base
            // activation runs.
            if (this.durationType == DurationType.Instant)
            {
                this.durationRemaining = 0;
            }
            base.OnEnterActive();
        }

        public override void OnExitActive()
        {
            base.OnExitActive();
            this.timerStatus = TimerStatusType.NotRunning;
        }

        /// <summary>
        /// Reset restores the full count and clears timerComplete but leaves timerStatus unchanged.
        /// A running timer then counts again from the next tick, while a paused one waits for
        /// Resume.
        /// </summary>
        public void ManipulateTimer(ManipulateTimerAction action)
        {
            switch (action)
            {
                case ManipulateTimerAction.Pause:
                    this.timerStatus = TimerStatusType.NotRunning;
                    break;
                case ManipulateTimerAction.Resume:
                    this.timerStatus = TimerStatusType.Running;
                    break;
                case ManipulateTimerAction.Reset:
                    this.durationRemaining = this.durationToCount;
                    this.timerComplete = false;
                    break;
            }
            this.PublishUpdate();
        }

        private void OnRoundBegin(MessageCenterMessage message)
        {
            if (this.durationType == DurationType.Rounds)
            {
                this.Tick();
            }
        }

        private void OnPhaseBegin(MessageCenterMessage message)
        {
            if (this.durationType == DurationType.Phases)
            {
                this.Tick();
            }
        }

        private void Tick()
        {
            // A paused or already complete timer ignores ticks entirely, so pausing stops both the
            // counting and the update messages.
            if (this.timerStatus != TimerStatusType.Running || this.timerComplete)
            {
                return;
            }
            if (this.durationRemaining > 0)
            {
                this.durationRemaining--;
            }
            // Also runs when the count was already zero, so a running timer at zero still
            // publishes and queues a check on every tick.
            this.PublishUpdate();
            this.QueueCheckObjective();
        }

        private void PublishUpdate()
        {
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new TimerUpdatedMessage(this.encounterObjectGuid));
            }
        }

        /// <summary>
        /// Called once when the count reaches zero.
        /// </summary>
        protected virtual void OnTimerComplete()
        {
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
            // Requires Running, so a timer paused at zero does not complete until it is resumed.
            // The flag makes OnTimerComplete fire only once per countdown.
            if (!this.timerComplete && this.durationRemaining <= 0 && this.timerStatus == TimerStatusType.Running)
            {
                this.timerComplete = true;
                this.OnTimerComplete();
            }
        }

        public override bool CheckForSuccess()
        {
            // Neither check is true before completion. A durationCompleteAction other than
            // SucceedObjective or FailObjective makes both checks false.
            return this.timerComplete && this.durationCompleteAction == DurationCompleteType.SucceedObjective;
        }

        public override bool CheckForFailure()
        {
            return this.timerComplete && this.durationCompleteAction == DurationCompleteType.FailObjective;
        }

        public override string GetProgressText()
        {
            Dictionary<string, string> replacements = new Dictionary<string, string>
            {
                ["[durationRemaining]"] = this.durationRemaining.ToString(),
                ["[durationToCount]"] = this.durationToCount.ToString()
            };
            return this.ReplaceText(base.GetProgressText(), replacements);
        }

        public override int Size()
        {
            // Must match what Save writes on top of the base data: two ints (durationToCount,
            // durationRemaining), one bool and the status enum.
            return base.Size() + 2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.timerStatus);
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutInt(this.durationToCount);
            stream.PutInt(this.durationRemaining);
            stream.PutBool(this.timerComplete);
            stream.PutEnum(this.timerStatus);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Reads in exactly the order Save writes. durationType and durationCompleteAction are
            // not in the stream, so they keep the values the object already holds.
            this.durationToCount = stream.GetInt();
            this.durationRemaining = stream.GetInt();
            this.timerComplete = stream.GetBool();
            this.timerStatus = stream.GetEnum<TimerStatusType>();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TimerObjective>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TimerObjective>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Serializes a default-constructed instance, so the template shows the field defaults:
            // Rounds, a duration of 1, SucceedObjective and NotRunning.
            return JSONSerializationUtility.ToJSON<TimerObjective>(new TimerObjective());
        }
    }
}
