/*
 * Counts a float down from a duration by the delta passed to Tick, returning true on the tick it
 * reaches zero and refilling it from the duration when looping. It ticks only while unpaused and
 * above zero. A non-looping timer therefore stops after firing until Reset. Unity serializes
 * timeVal and duration but not the looping or paused flags.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Util {
    [Serializable]
    public class Timer {
        private bool isLooping;
        [SerializeField] private float timeVal = -1;
        [SerializeField] private float duration = -1;
        private bool isPaused = true;

        public Timer() {
            this.timeVal = 0;
            this.duration = 0;
            this.isLooping = false;
            this.isPaused = true;
        }

        public Timer(float duration, bool isLooping = true) {
            this.timeVal = duration;
            this.duration = duration;
            this.isLooping = isLooping;
            // A duration below 0.01 makes the timer start paused, while any longer one runs at
            // once.
            this.isPaused = duration < 0.010f;
        }

        public float TimeVal {
            get {
                return this.timeVal;
            }
            set {
                this.timeVal = value;
            }
        }

        public float Duration {
            get {
                return this.duration;
            }

            set {
                this.duration = value;
            }
        }

        public float Percent {
            get {
                // Gives the remaining share, timeVal over duration: 0.5 left of 2 gives 0.25,
                // falling toward 0 as the timer runs down; a non-positive duration yields 0
                // instead of dividing.
                return (this.duration > 0) ? this.timeVal / this.duration : 0.0f;
            }
        }

        public float PercentRemaining {
            get {
                return 1.0f - Percent;
            }
        }

        public bool IsPaused {
            get {
                return this.isPaused;
            }
        }

        public bool IsActive {
            get {
                return this.timeVal > 0 && !isPaused;
            }
        }

        /// <summary>
        /// Copies time, duration and paused state, but leaves isLooping unchanged.
        /// </summary>
        public void Clone(Timer src) {
            this.timeVal = src.TimeVal;
            this.duration = src.Duration;
            this.isPaused = src.IsPaused;
        }

        public bool Tick(float deltaTime) {
            bool didTrigger = false;
            if (!this.IsActive)
                return didTrigger;

            this.timeVal -= deltaTime;
            // With timeVal 0.1 and a delta of 0.3 the value reaches -0.2, and a looping timer
            // restarts at the full duration, discarding the 0.2 overshoot.
            if (this.timeVal <= 0) {
                didTrigger = true;
                if (this.isLooping) {
                    this.Reset();
                }
            }

            return didTrigger;
        }

        public void Pause(bool shouldPause) {
            isPaused = shouldPause;
        }

        public void Reset() {
            this.timeVal = this.duration;
        }

        public void SetMin(float val) {
            this.timeVal = Mathf.Min(val, this.timeVal);
        }

        public override string ToString() {
            return this.timeVal.ToString() + " " + this.isPaused;
        }
    }
}
