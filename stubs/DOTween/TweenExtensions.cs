// Stand-in for DOTween's TweenExtensions (DG.Tweening): control and queries on a single tween.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            // Only null is checked in this stub, as in Pause, TogglePause, Kill, Complete and
            // Rewind below; DOTween also leaves a killed (inactive) tween untouched in these
            // calls.
            if (t != null)
            {
                t.DoPlay();
            }
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null)
            {
                t.DoPause();
            }
            return t;
        }

        public static void TogglePause(this Tween t)
        {
            if (t == null)
            {
                return;
            }
            if (t.isPlaying)
            {
                t.DoPause();
            }
            else
            {
                t.DoPlay();
            }
        }

        public static void PlayForward(this Tween t)
        {
            if (t == null || !t.active)
            {
                return;
            }
            t.isBackwards = false;
            t.DoPlay();
        }

        public static void PlayBackwards(this Tween t)
        {
            if (t == null || !t.active)
            {
                return;
            }
            t.isBackwards = true;
            t.DoPlay();
        }

        public static void Flip(this Tween t)
        {
            if (t != null && t.active)
            {
                t.isBackwards = !t.isBackwards;
            }
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null)
            {
                t.DoKill(complete);
            }
        }

        public static void Complete(this Tween t)
        {
            if (t != null)
            {
                t.DoComplete();
            }
        }

        public static void Complete(this Tween t, bool withCallbacks)
        {
            if (t != null)
            {
                // withCallbacks is ignored in this stub; in DOTween, true makes a Sequence fire
                // its internal callbacks on the way to the end.
                t.DoComplete();
            }
        }

        /// <summary>
        /// This stub has no changeDelayTo argument, which DOTween's Restart takes to give the tween
        /// a new delay when restarting.
        /// </summary>
        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t != null && t.active)
            {
                DOTween.Restart(t, includeDelay);
            }
        }

        public static void Rewind(this Tween t, bool includeDelay = true)
        {
            if (t != null)
            {
                t.DoRewind(includeDelay);
            }
        }

        /// <summary>
        /// Jumps to a time (seconds, loops included), then plays or pauses.
        /// </summary>
        public static void Goto(this Tween t, float to, bool andPlay = false)
        {
            if (t == null || !t.active)
            {
                return;
            }
            t.delayComplete = true;
            t.elapsedDelay = t.delay;
            t.GotoPosition(to, false);
            if (andPlay)
            {
                t.DoPlay();
            }
            else
            {
                t.DoPause();
            }
        }

        public static bool IsActive(this Tween t)
        {
            return t != null && t.active;
        }

        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.isPlaying;
        }

        public static bool IsComplete(this Tween t)
        {
            return t != null && t.active && t.isComplete;
        }

        public static bool IsBackwards(this Tween t)
        {
            return t != null && t.active && t.isBackwards;
        }

        public static bool IsInitialized(this Tween t)
        {
            return t != null && t.active && t.startupDone;
        }

        public static float Duration(this Tween t, bool includeLoops = true)
        {
            if (t == null || !t.active)
            {
                return 0f;
            }
            return includeLoops ? t.TotalDuration : t.duration;
        }

        public static float Elapsed(this Tween t, bool includeLoops = true)
        {
            if (t == null || !t.active)
            {
                return 0f;
            }
            if (includeLoops || t.duration <= 0f)
            {
                return t.fullPosition;
            }
            float pos = t.fullPosition - t.CompletedLoopCount * t.duration;
            if (t.isComplete)
            {
                pos = t.duration;
            }
            return pos;
        }

        public static float ElapsedPercentage(this Tween t, bool includeLoops = true)
        {
            float d = t.Duration(includeLoops);
            if (d <= 0f || float.IsInfinity(d))
            {
                return t.IsComplete() ? 1f : 0f;
            }
            return t.Elapsed(includeLoops) / d;
        }

        public static float Delay(this Tween t)
        {
            return t != null && t.active ? t.delay : 0f;
        }

        public static int Loops(this Tween t)
        {
            return t != null && t.active ? t.loops : 0;
        }

        public static int CompletedLoops(this Tween t)
        {
            return t != null && t.active ? t.CompletedLoopCount : 0;
        }
    }
}
