/*
 * Tallies one combat session for analytics. BeginSession resets the counts, stamps the start time
 * and subscribes two handlers to the MessageCenter; each round-begin or attack-complete message
 * then bumps a counter. EndSession stamps the end time and unsubscribes. ReportSession sends the
 * duration and the counts as one event, so it belongs after EndSession.
 */
using System.Collections.Generic;
using BattleTech.Common.Events;
using BattleTech.Network.Services;
using UnityEngine;

namespace BattleTech.CombatAnalytics
{
    /// <summary>
    /// Counts one combat game for analytics: how long it ran, how many rounds began and how many
    /// attacks were resolved. ReportSession queues the result as a "combat_session" event.
    /// </summary>
    public class BattleTechCombatAnalytics
    {
        private readonly MessageCenter messageCenter;
        private bool isNetworkGame;
        private float startTime;
        private float endTime;
        private int rounds;
        private int attacks;
        /// <summary>
        /// Guards EndSession, so the handlers are removed and endTime is set only once per session.
        /// </summary>
        private bool running;

        public BattleTechCombatAnalytics(MessageCenter messageCenter)
        {
            this.messageCenter = messageCenter;
        }

        public void BeginSession(bool isNetworkGame)
        {
            this.isNetworkGame = isNetworkGame;
            // realtimeSinceStartup is not scaled by Time.timeScale, so slowed or paused game time
            // still counts toward the duration.
            this.startTime = Time.realtimeSinceStartup;
            this.rounds = 0;
            this.attacks = 0;
            this.running = true;
            this.messageCenter.AddSubscriber(MessageCenterMessageType.OnRoundBegin, OnRoundBegin);
            this.messageCenter.AddSubscriber(MessageCenterMessageType.OnAttackComplete, OnAttackComplete);
        }

        public void EndSession()
        {
            if (!this.running)
            {
                return;
            }
            this.running = false;
            this.endTime = Time.realtimeSinceStartup;
            this.messageCenter.RemoveSubscriber(MessageCenterMessageType.OnRoundBegin, OnRoundBegin);
            this.messageCenter.RemoveSubscriber(MessageCenterMessageType.OnAttackComplete, OnAttackComplete);
        }

        public void ReportSession(BattleTechAnalyticsAPI analytics)
        {
            // Example: a session started at 100.0 s and ended at 460.5 s reports 360.5 as
            // FloatValue. The counts and the network flag are sent as strings, the flag as True or
            // False.
            analytics.ReportEvent(new AnalyticsEventInfo
            {
                EventName = "combat_session",
                FloatValue = this.endTime - this.startTime,
                values = new Dictionary<string, string>
                {
                    { "network", this.isNetworkGame.ToString() },
                    { "rounds", this.rounds.ToString() },
                    { "attacks", this.attacks.ToString() }
                }
            });
        }

        private void OnRoundBegin(MessageCenterMessage message)
        {
            this.rounds++;
        }

        private void OnAttackComplete(MessageCenterMessage message)
        {
            this.attacks++;
        }
    }
}
