// Stand-in for DOTween's Tween (DG.Tweening): timing, loops, delay, direction and callbacks of one tween.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public float timeScale = 1f;
        public bool isBackwards;
        public object id;
        public object target;
        public UpdateType updateType = DOTween.defaultUpdateType;
        public bool isIndependentUpdate = DOTween.defaultTimeScaleIndependent;
        public TweenCallback onPlay;
        public TweenCallback onStart;
        public TweenCallback onPause;
        public TweenCallback onRewind;
        public TweenCallback onUpdate;
        public TweenCallback onStepComplete;
        public TweenCallback onComplete;
        public TweenCallback onKill;

        internal float duration;
        internal int loops = 1;
        internal LoopType loopType = DOTween.defaultLoopType;
        internal float delay;
        internal Ease easeType;
        internal AnimationCurve easeCurve;
        internal float easeOvershootOrAmplitude = 1.70158f;
        internal float easePeriod;
        internal bool autoKill = DOTween.defaultAutoKill;
        internal bool isRelative;
        internal bool isFrom;
        internal bool isSpeedBased;

        internal bool active = true;
        internal bool isPlaying;
        internal bool isComplete;
        internal bool startupDone;
        internal bool playedOnce;
        internal bool delayComplete;
        internal float elapsedDelay;
        internal float fullPosition;
        internal Sequence sequenceParent;

        private const float Epsilon = 0.00001f;

        internal float TotalDuration
        {
            get
            {
                if (this.loops < 0)
                {
                    return float.PositiveInfinity;
                }
                return this.duration * this.loops;
            }
        }

        /// <summary>
        /// Length a sequence reserves for this tween: its delay plus its loops (infinite loops count once).
        /// </summary>
        internal float SequencedDuration
        {
            get
            {
                return this.delay + this.duration * (this.loops < 0 ? 1 : this.loops);
            }
        }

        internal int CompletedLoopCount
        {
            get
            {
                if (this.duration <= 0f)
                {
                    return this.isComplete ? Math.Max(this.loops, 1) : 0;
                }
                int n = (int)Math.Floor(this.fullPosition / this.duration + Epsilon);
                if (this.loops >= 0 && n > this.loops)
                {
                    n = this.loops;
                }
                return n;
            }
        }

        /// <summary>
        /// Captures start values. Called once, when the tween first plays (after its delay) or is moved.
        /// </summary>
        protected virtual void Startup()
        {
        }

        /// <summary>
        /// Applies the tween at a normalized position t (0..1, before easing) of loop loopIndex.
        /// </summary>
        internal abstract void ApplyAt(float t, int loopIndex);

        internal void DoStartup()
        {
            if (this.startupDone)
            {
                return;
            }
            this.startupDone = true;
            this.Startup();
        }

        internal float Evaluate(float t)
        {
            return EaseManager.Evaluate(this.easeType, this.easeCurve, t, this.easeOvershootOrAmplitude, this.easePeriod);
        }

        /// <summary>
        /// Advances by dt seconds (already scaled) in the current direction. Called by the frame loop.
        /// </summary>
        internal void Step(float dt)
        {
            if (!this.active || !this.isPlaying)
            {
                return;
            }
            if (!this.delayComplete)
            {
                this.elapsedDelay += dt;
                if (this.elapsedDelay < this.delay)
                {
                    return;
                }
                dt = this.elapsedDelay - this.delay;
                this.elapsedDelay = this.delay;
                this.delayComplete = true;
            }
            this.DoStartup();
            if (!this.playedOnce)
            {
                this.playedOnce = true;
                if (this.onPlay != null)
                {
                    this.onPlay();
                }
                if (this.onStart != null && this.active)
                {
                    this.onStart();
                }
                if (!this.active)
                {
                    return;
                }
            }
            float to = this.isBackwards ? this.fullPosition - dt : this.fullPosition + dt;
            this.GotoPosition(to, true);
        }

        /// <summary>
        /// Moves to a position (seconds, loops included) and renders it. With callbacks, loop ends,
        /// the start (when going backwards) and completion raise their callbacks.
        /// </summary>
        internal void GotoPosition(float to, bool withCallbacks)
        {
            if (!this.active)
            {
                return;
            }
            this.DoStartup();
            float total = this.TotalDuration;
            if (to < 0f)
            {
                to = 0f;
            }
            if (to > total)
            {
                to = total;
            }
            float prev = this.fullPosition;
            bool wasComplete = this.isComplete;
            int prevLoops = this.CompletedLoopCount;
            bool forward = to > prev || (to == prev && !this.isBackwards);
            this.fullPosition = to;
            this.isComplete = this.loops >= 0 && to >= total && (this.duration > 0f || forward || wasComplete);
            int crossings;
            if (this.duration <= 0f)
            {
                crossings = this.CompletedLoopCount - prevLoops;
                if (crossings < 0)
                {
                    crossings = -crossings;
                }
            }
            else if (forward)
            {
                crossings = (int)Math.Floor(to / this.duration + Epsilon) - (int)Math.Floor(prev / this.duration + Epsilon);
                if (this.loops >= 0 && crossings > this.loops)
                {
                    crossings = this.loops;
                }
            }
            else
            {
                crossings = (int)Math.Ceiling(prev / this.duration - Epsilon) - (int)Math.Ceiling(to / this.duration - Epsilon);
            }
            if (!this.SafeRender())
            {
                return;
            }
            if (!withCallbacks)
            {
                return;
            }
            if (this.onUpdate != null)
            {
                this.onUpdate();
            }
            for (int i = 0; i < crossings && this.active; i++)
            {
                if (this.onStepComplete != null)
                {
                    this.onStepComplete();
                }
            }
            if (!this.active)
            {
                return;
            }
            if (!forward && to <= 0f && prev > 0f)
            {
                this.isPlaying = false;
                if (this.onRewind != null)
                {
                    this.onRewind();
                }
            }
            if (this.isComplete && !wasComplete && this.active)
            {
                this.isPlaying = false;
                if (this.onComplete != null)
                {
                    this.onComplete();
                }
                if (this.autoKill && this.sequenceParent == null && this.active)
                {
                    this.DoKill(false);
                }
            }
        }

        private bool SafeRender()
        {
            UnityEngine.Object unityTarget = this.target as UnityEngine.Object;
            if (this.target != null && unityTarget != null && unityTarget == null)
            {
                this.DoKill(false);
                return false;
            }
            try
            {
                this.Render();
            }
            catch (Exception e)
            {
                Debug.LogWarning("DOTween: tween target failed, tween killed: " + e.Message);
                this.DoKill(false);
                return false;
            }
            return true;
        }

        internal void Render()
        {
            int loopIndex;
            float t;
            if (this.duration <= 0f)
            {
                loopIndex = this.loops > 0 ? this.loops - 1 : 0;
                t = this.isComplete ? 1f : 0f;
            }
            else
            {
                loopIndex = (int)Math.Floor(this.fullPosition / this.duration + Epsilon);
                if (this.loops >= 0 && loopIndex >= this.loops)
                {
                    loopIndex = this.loops - 1;
                }
                if (loopIndex < 0)
                {
                    loopIndex = 0;
                }
                t = (this.fullPosition - loopIndex * this.duration) / this.duration;
                if (t > 1f)
                {
                    t = 1f;
                }
                if (t < 0f)
                {
                    t = 0f;
                }
            }
            if (this.loopType == LoopType.Yoyo && (loopIndex % 2) == 1)
            {
                t = 1f - t;
            }
            this.ApplyAt(t, this.loopType == LoopType.Incremental ? loopIndex : 0);
        }

        internal void DoPlay()
        {
            if (!this.active)
            {
                return;
            }
            if (!this.isPlaying)
            {
                this.isPlaying = true;
                if (this.playedOnce && this.onPlay != null)
                {
                    this.onPlay();
                }
            }
        }

        internal void DoPause()
        {
            if (!this.active)
            {
                return;
            }
            if (this.isPlaying)
            {
                this.isPlaying = false;
                if (this.onPause != null)
                {
                    this.onPause();
                }
            }
        }

        internal void DoRewind(bool includeDelay)
        {
            if (!this.active)
            {
                return;
            }
            this.isPlaying = false;
            this.isBackwards = false;
            if (includeDelay)
            {
                this.elapsedDelay = 0f;
                this.delayComplete = this.delay <= 0f;
            }
            if (this.startupDone && (this.fullPosition > 0f || this.isComplete))
            {
                this.isComplete = false;
                this.fullPosition = 0f;
                if (!this.SafeRender())
                {
                    return;
                }
                if (this.onRewind != null)
                {
                    this.onRewind();
                }
            }
        }

        internal void DoComplete()
        {
            if (!this.active || this.loops < 0)
            {
                return;
            }
            this.delayComplete = true;
            this.elapsedDelay = this.delay;
            this.isBackwards = false;
            if (!this.isComplete)
            {
                this.GotoPosition(this.TotalDuration, true);
            }
        }

        internal void DoKill(bool complete)
        {
            if (!this.active)
            {
                return;
            }
            if (complete)
            {
                this.DoComplete();
                if (!this.active)
                {
                    return;
                }
            }
            this.active = false;
            this.isPlaying = false;
            this.OnKilled();
            if (this.onKill != null)
            {
                this.onKill();
            }
        }

        protected virtual void OnKilled()
        {
        }

        /// <summary>
        /// Reports whether this tween was made for the given target or id.
        /// </summary>
        internal bool Matches(object targetOrId)
        {
            if (targetOrId == null)
            {
                return false;
            }
            return object.Equals(this.target, targetOrId) || object.Equals(this.id, targetOrId);
        }
    }
}
