// Stand-in for DOTween's TweenSettingsExtensions (DG.Tweening): chained settings, callbacks and sequence building.
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        /// <summary>
        /// Applies set to the tween when there is one; returns the tween for chaining.
        /// </summary>
        private static T Apply<T>(T t, System.Action<T> set) where T : Tween
        {
            // This stub checks only for null, so settings and callbacks still land on a killed
            // tween, as they do in the SetEase and SetUpdate overloads below; DOTween's setters
            // return a null or inactive tween untouched.
            if (t != null)
            {
                set(t);
            }
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween
        {
            return Apply(t, x => x.autoKill = autoKillOnCompletion);
        }

        public static T SetId<T>(this T t, object id) where T : Tween
        {
            return Apply(t, x => x.id = id);
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            return Apply(t, x => x.target = target);
        }

        /// <summary>
        /// loops -1 means infinite; 0 counts as 1.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (t != null && !t.startupDone)
            {
                t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
            }
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null && !t.startupDone)
            {
                t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
                t.loopType = loopType;
            }
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null)
            {
                t.easeType = ease;
                t.easeCurve = null;
            }
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            if (t != null)
            {
                t.easeType = ease;
                t.easeCurve = null;
                t.easeOvershootOrAmplitude = overshoot;
            }
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween
        {
            if (t != null)
            {
                t.easeType = ease;
                t.easeCurve = null;
                t.easeOvershootOrAmplitude = amplitude;
                t.easePeriod = period;
            }
            return t;
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            if (t != null)
            {
                t.easeType = Ease.INTERNAL_Custom;
                t.easeCurve = animCurve;
            }
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t != null && !t.startupDone)
            {
                t.delay = delay < 0f ? 0f : delay;
                t.elapsedDelay = 0f;
                t.delayComplete = t.delay <= 0f;
            }
            return t;
        }

        public static T SetRelative<T>(this T t, bool isRelative = true) where T : Tween
        {
            if (t != null && !t.startupDone && !t.isFrom)
            {
                t.isRelative = isRelative;
            }
            return t;
        }

        /// <summary>
        /// With speed-based on, the duration given at creation is a speed (units per second).
        /// </summary>
        public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween
        {
            if (t != null && !t.startupDone)
            {
                t.isSpeedBased = isSpeedBased;
            }
            return t;
        }

        /// <summary>
        /// isIndependentUpdate true: the tween runs on unscaled time (ignores Time.timeScale).
        /// </summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            // Only the flag changes in this stub; DOTween's version also sets the update type back
            // to DOTween.defaultUpdateType.
            return Apply(t, x => x.isIndependentUpdate = isIndependentUpdate);
        }

        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate = false) where T : Tween
        {
            if (t != null)
            {
                t.updateType = updateType;
                t.isIndependentUpdate = isIndependentUpdate;
            }
            return t;
        }

        public static T From<T>(this T t) where T : Tweener
        {
            return t.From(false);
        }

        public static T From<T>(this T t, bool isRelative) where T : Tweener
        {
            if (t != null && t.active && !t.isFrom)
            {
                t.SetFrom(isRelative);
            }
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onStart = action);
        }

        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onPlay = action);
        }

        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onPause = action);
        }

        public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onRewind = action);
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onUpdate = action);
        }

        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onStepComplete = action);
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onComplete = action);
        }

        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween
        {
            return Apply(t, x => x.onKill = action);
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            if (s != null && s.active && !s.startupDone)
            {
                s.AddTween(s.duration, t);
            }
            return s;
        }

        public static Sequence Prepend(this Sequence s, Tween t)
        {
            if (s != null && s.active && !s.startupDone && t != null && t.sequenceParent == null && t.active)
            {
                s.ShiftAll(t.SequencedDuration);
                s.AddTween(0f, t);
            }
            return s;
        }

        public static Sequence Join(this Sequence s, Tween t)
        {
            if (s != null && s.active && !s.startupDone)
            {
                s.AddTween(s.LastTweenInsertTime, t);
            }
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s != null && s.active && !s.startupDone)
            {
                s.AddTween(atPosition, t);
            }
            return s;
        }

        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            if (s != null && s.active && !s.startupDone && interval > 0f)
            {
                s.AddInterval(interval);
            }
            return s;
        }

        public static Sequence PrependInterval(this Sequence s, float interval)
        {
            if (s != null && s.active && !s.startupDone && interval > 0f)
            {
                s.ShiftAll(interval);
            }
            return s;
        }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
        {
            if (s != null && s.active && !s.startupDone)
            {
                s.AddCallback(s.duration, callback);
            }
            return s;
        }

        public static Sequence PrependCallback(this Sequence s, TweenCallback callback)
        {
            return s.InsertCallback(0f, callback);
        }

        public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback)
        {
            if (s != null && s.active && !s.startupDone)
            {
                s.AddCallback(atPosition, callback);
            }
            return s;
        }
    }
}
