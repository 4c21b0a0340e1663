// Stand-in for DOTween's Sequence (DG.Tweening): tweens and callbacks placed on one timeline.
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            public float start;
            public Tween tween;
            public TweenCallback callback;
        }

        private readonly List<Item> items = new List<Item>();
        private float lastTweenInsertTime;
        private float lastPosition = -1f;
        private int lastLoop;

        internal Sequence()
        {
            this.easeType = Ease.Linear;
            DOTween.Register(this);
        }

        internal void AddTween(float time, Tween t)
        {
            if (t == null || t.sequenceParent != null || !t.active)
            {
                return;
            }
            t.sequenceParent = this;
            t.isPlaying = false;
            DOTween.Unregister(t);
            if (time < 0f)
            {
                time = 0f;
            }
            this.items.Add(new Item { start = time, tween = t });
            this.lastTweenInsertTime = time;
            float end = time + t.SequencedDuration;
            if (end > this.duration)
            {
                this.duration = end;
            }
        }

        internal void AddCallback(float time, TweenCallback callback)
        {
            if (callback == null)
            {
                return;
            }
            if (time < 0f)
            {
                time = 0f;
            }
            this.items.Add(new Item { start = time, callback = callback });
            if (time > this.duration)
            {
                this.duration = time;
            }
        }

        internal float LastTweenInsertTime
        {
            get
            {
                return this.lastTweenInsertTime;
            }
        }

        internal void ShiftAll(float amount)
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                this.items[i].start += amount;
            }
            this.lastTweenInsertTime += amount;
            this.duration += amount;
        }

        internal void AddInterval(float interval)
        {
            this.duration += interval;
        }

        internal override void ApplyAt(float t, int loopIndex)
        {
            float pos = this.Evaluate(t) * this.duration;
            int loop = this.duration > 0f ? (int)System.Math.Floor(this.fullPosition / this.duration + 0.00001f) : 0;
            if (this.loops >= 0 && loop >= this.loops)
            {
                loop = this.loops - 1;
            }
            if (this.loopType != LoopType.Yoyo && loop != this.lastLoop && this.lastPosition >= 0f)
            {
                // A new Restart/Incremental loop: finish the old pass, then jump back silently.
                if (loop > this.lastLoop)
                {
                    this.Run(this.duration, true);
                    this.RewindChildren();
                    this.lastPosition = -1f;
                }
                else
                {
                    this.Run(0f, false);
                    this.ForwardChildren();
                    this.lastPosition = this.duration;
                }
            }
            this.lastLoop = loop;
            this.Run(pos, pos >= this.lastPosition);
        }

        private void Run(float pos, bool forward)
        {
            float prev = this.lastPosition;
            if (forward)
            {
                for (int i = 0; i < this.items.Count; i++)
                {
                    this.RunItem(this.items[i], prev, pos, true);
                }
            }
            else
            {
                for (int i = this.items.Count - 1; i >= 0; i--)
                {
                    this.RunItem(this.items[i], prev, pos, false);
                }
            }
            this.lastPosition = pos;
        }

        private void RunItem(Item item, float prev, float pos, bool forward)
        {
            if (!this.active)
            {
                return;
            }
            if (item.callback != null)
            {
                bool crossed = forward ? (prev < item.start && item.start <= pos) : (pos < item.start && item.start <= prev);
                if (crossed)
                {
                    item.callback();
                }
                return;
            }
            Tween tw = item.tween;
            if (!tw.active)
            {
                return;
            }
            float local = pos - item.start - tw.delay;
            if (local < 0f)
            {
                if (!tw.startupDone)
                {
                    return;
                }
                local = 0f;
            }
            if (forward && !tw.playedOnce)
            {
                tw.playedOnce = true;
                tw.DoStartup();
                if (tw.onStart != null)
                {
                    tw.onStart();
                }
            }
            bool wasBackwards = tw.isBackwards;
            tw.isBackwards = !forward;
            tw.GotoPosition(local, true);
            tw.isBackwards = wasBackwards;
        }

        private void RewindChildren()
        {
            for (int i = this.items.Count - 1; i >= 0; i--)
            {
                Tween tw = this.items[i].tween;
                if (tw != null && tw.active && tw.startupDone)
                {
                    tw.isComplete = false;
                    tw.GotoPosition(0f, false);
                }
            }
        }

        private void ForwardChildren()
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                Tween tw = this.items[i].tween;
                if (tw != null && tw.active)
                {
                    tw.GotoPosition(tw.SequencedDuration - tw.delay, false);
                }
            }
        }

        protected override void OnKilled()
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                Tween tw = this.items[i].tween;
                if (tw != null)
                {
                    tw.DoKill(false);
                }
            }
        }
    }
}
