// Stand-in for DOTween's static DOTween class (DG.Tweening): defaults, the active tween list, To() and control by target/id.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Ease defaultEaseType = Ease.OutQuad;
        public static bool defaultAutoKill = true;
        public static AutoPlay defaultAutoPlay = AutoPlay.All;
        public static LoopType defaultLoopType = LoopType.Restart;
        public static UpdateType defaultUpdateType = UpdateType.Normal;
        public static bool defaultTimeScaleIndependent = false;
        public static float timeScale = 1f;
        public static bool useSafeMode = true;

        private static readonly List<Tween> activeTweens = new List<Tween>();
        private static DOTweenComponent instance;

        /// <summary>
        /// Creates the hidden "[DOTween]" object whose Update/LateUpdate/FixedUpdate advance the
        /// tweens. Called on the first tween; calling it again does nothing while the object lives.
        /// </summary>
        public static void Init()
        {
            // Takes no arguments and returns nothing, unlike DOTween.Init, which accepts
            // recycling, safe-mode and log settings and returns an object for setting tween
            // capacity.
            if (instance != null)
            {
                return;
            }
            GameObject go = new GameObject("[DOTween]");
            instance = go.AddComponent<DOTweenComponent>();
            UnityEngine.Object.DontDestroyOnLoad(go);
        }

        internal static void Register(Tween t)
        {
            Init();
            bool isSequence = t is Sequence;
            t.isPlaying = defaultAutoPlay == AutoPlay.All
                || (defaultAutoPlay == AutoPlay.AutoPlaySequences && isSequence)
                || (defaultAutoPlay == AutoPlay.AutoPlayTweeners && !isSequence);
            if (!activeTweens.Contains(t))
            {
                activeTweens.Add(t);
            }
        }

        internal static void Unregister(Tween t)
        {
            activeTweens.Remove(t);
        }

        /// <summary>
        /// Advances every tween of the given update type: scaled tweens by deltaTime, tweens set to
        /// independent update by unscaledDeltaTime. Killed tweens leave the list.
        /// </summary>
        internal static void Update(UpdateType type, float deltaTime, float unscaledDeltaTime)
        {
            if (activeTweens.Count == 0)
            {
                return;
            }
            Tween[] snapshot = activeTweens.ToArray();
            for (int i = 0; i < snapshot.Length; i++)
            {
                Tween t = snapshot[i];
                if (!t.active || t.updateType != type || t.sequenceParent != null)
                {
                    continue;
                }
                float dt = (t.isIndependentUpdate ? unscaledDeltaTime : deltaTime) * timeScale * t.timeScale;
                t.Step(dt);
            }
            activeTweens.RemoveAll(t => !t.active || t.sequenceParent != null);
        }

        /// <summary>
        /// Advances the tweens set to UpdateType.Manual.
        /// </summary>
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            Update(UpdateType.Manual, deltaTime, unscaledDeltaTime);
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return TweenValues.Float(getter, setter, endValue, duration, false);
        }

        public static TweenerCore<int, int, NoOptions> To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return TweenValues.Int(getter, setter, endValue, duration);
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return TweenValues.Vector2(getter, setter, endValue, duration, false);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return TweenValues.Vector3(getter, setter, endValue, duration, false);
        }

        public static TweenerCore<Vector4, Vector4, VectorOptions> To(DOGetter<Vector4> getter, DOSetter<Vector4> setter, Vector4 endValue, float duration)
        {
            return TweenValues.Vector4(getter, setter, endValue, duration);
        }

        public static TweenerCore<Color, Color, ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return TweenValues.Color(getter, setter, endValue, duration);
        }

        public static TweenerCore<Rect, Rect, RectOptions> To(DOGetter<Rect> getter, DOSetter<Rect> setter, Rect endValue, float duration)
        {
            return TweenValues.Rect(getter, setter, endValue, duration);
        }

        /// <summary>
        /// Tweens only the alpha of a colour.
        /// </summary>
        public static TweenerCore<Color, Color, ColorOptions> ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            return TweenValues.Alpha(getter, setter, endValue, duration);
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            return ForEach(t => t.Matches(targetOrId), t => t.DoKill(complete));
        }

        public static int KillAll(bool complete = false)
        {
            return ForEach(t => true, t => t.DoKill(complete));
        }

        /// <summary>
        /// withCallbacks is ignored in this stub; in DOTween it decides, for sequences, whether
        /// their internal callbacks fire while completing.
        /// </summary>
        public static int Complete(object targetOrId, bool withCallbacks = false)
        {
            return ForEach(t => t.Matches(targetOrId) && !t.isComplete && t.loops >= 0, t => t.DoComplete());
        }

        /// <summary>
        /// withCallbacks is ignored here too, unlike DOTween, where it governs sequence callbacks
        /// on completion.
        /// </summary>
        public static int CompleteAll(bool withCallbacks = false)
        {
            return ForEach(t => !t.isComplete && t.loops >= 0, t => t.DoComplete());
        }

        public static int Pause(object targetOrId)
        {
            return ForEach(t => t.Matches(targetOrId) && t.isPlaying, t => t.DoPause());
        }

        public static int PauseAll()
        {
            return ForEach(t => t.isPlaying, t => t.DoPause());
        }

        public static int Play(object targetOrId)
        {
            return ForEach(t => t.Matches(targetOrId) && !t.isPlaying, t => t.DoPlay());
        }

        public static int Play(object target, object id)
        {
            return ForEach(t => object.Equals(t.target, target) && object.Equals(t.id, id), t => t.DoPlay());
        }

        public static int PlayAll()
        {
            return ForEach(t => !t.isPlaying, t => t.DoPlay());
        }

        public static int PlayForward(object targetOrId)
        {
            return ForEach(t => t.Matches(targetOrId), t => t.PlayForward());
        }

        public static int PlayForward(object target, object id)
        {
            return ForEach(t => object.Equals(t.target, target) && object.Equals(t.id, id), t => t.PlayForward());
        }

        public static int PlayBackwards(object targetOrId)
        {
            return ForEach(t => t.Matches(targetOrId), t => t.PlayBackwards());
        }

        public static int PlayBackwards(object target, object id)
        {
            return ForEach(t => object.Equals(t.target, target) && object.Equals(t.id, id), t => t.PlayBackwards());
        }

        public static int Restart(object targetOrId, bool includeDelay = true)
        {
            return ForEach(t => t.Matches(targetOrId), t => Restart(t, includeDelay));
        }

        public static int Restart(object target, object id, bool includeDelay = true)
        {
            return ForEach(t => object.Equals(t.target, target) && object.Equals(t.id, id), t => Restart(t, includeDelay));
        }

        public static int RestartAll(bool includeDelay = true)
        {
            return ForEach(t => true, t => Restart(t, includeDelay));
        }

        public static int Rewind(object targetOrId, bool includeDelay = true)
        {
            return ForEach(t => t.Matches(targetOrId), t => t.DoRewind(includeDelay));
        }

        public static int TogglePause(object targetOrId)
        {
            return ForEach(t => t.Matches(targetOrId), t => t.TogglePause());
        }

        public static bool IsTweening(object targetOrId, bool alsoCheckIfIsPlaying = false)
        {
            for (int i = 0; i < activeTweens.Count; i++)
            {
                Tween t = activeTweens[i];
                if (t.active && t.Matches(targetOrId) && (!alsoCheckIfIsPlaying || t.isPlaying))
                {
                    return true;
                }
            }
            return false;
        }

        public static int TotalPlayingTweens()
        {
            int n = 0;
            for (int i = 0; i < activeTweens.Count; i++)
            {
                if (activeTweens[i].active && activeTweens[i].isPlaying)
                {
                    n++;
                }
            }
            return n;
        }

        public static List<Tween> PlayingTweens()
        {
            return activeTweens.FindAll(t => t.active && t.isPlaying);
        }

        public static List<Tween> TweensById(object id, bool playingOnly = false)
        {
            return activeTweens.FindAll(t => t.active && object.Equals(t.id, id) && (!playingOnly || t.isPlaying));
        }

        public static List<Tween> TweensByTarget(object target, bool playingOnly = false)
        {
            return activeTweens.FindAll(t => t.active && object.Equals(t.target, target) && (!playingOnly || t.isPlaying));
        }

        internal static void Restart(Tween t, bool includeDelay)
        {
            t.DoRewind(includeDelay);
            t.DoPlay();
        }

        private static int ForEach(Predicate<Tween> match, Action<Tween> action)
        {
            Tween[] snapshot = activeTweens.ToArray();
            int n = 0;
            for (int i = 0; i < snapshot.Length; i++)
            {
                Tween t = snapshot[i];
                if (t.active && t.sequenceParent == null && match(t))
                {
                    action(t);
                    n++;
                }
            }
            activeTweens.RemoveAll(t => !t.active);
            return n;
        }
    }
}
