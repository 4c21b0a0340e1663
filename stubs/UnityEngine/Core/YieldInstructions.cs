// Stand-in for the engine's coroutine yield instructions (UnityEngine): WaitForSeconds, WaitForEndOfFrame, WaitUntil ... and Coroutine.
using System;
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Coroutine wait objects: the CustomYieldInstruction subclasses answer keepWaiting from a
    /// real-time deadline or a predicate, and MoveNext returns that answer. AsyncOperation holds
    /// its done state and progress until StandInComplete marks it done and raises completed once,
    /// while handlers added after that run at once.
    /// </summary>
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            this.m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    /// A coroutine handle; yielding it waits until that coroutine has finished.
    public sealed class Coroutine : YieldInstruction
    {
        internal bool m_Done;

        internal Coroutine()
        {
        }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return this.keepWaiting;
        }

        public virtual void Reset()
        {
        }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private float m_WaitUntilTime = -1f;

        public WaitForSecondsRealtime(float time)
        {
            this.waitTime = time;
        }

        public float waitTime { get; set; }

        public override bool keepWaiting
        {
            get
            {
                if (this.m_WaitUntilTime < 0f)
                {
                    this.m_WaitUntilTime = Time.realtimeSinceStartup + this.waitTime;
                }
                bool wait = Time.realtimeSinceStartup < this.m_WaitUntilTime;
                if (!wait)
                {
                    this.m_WaitUntilTime = -1f;
                }
                return wait;
            }
        }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> m_Predicate;

        public WaitUntil(Func<bool> predicate)
        {
            this.m_Predicate = predicate;
        }

        public override bool keepWaiting
        {
            get { return !this.m_Predicate(); }
        }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> m_Predicate;

        public WaitWhile(Func<bool> predicate)
        {
            this.m_Predicate = predicate;
        }

        public override bool keepWaiting
        {
            get { return this.m_Predicate(); }
        }
    }

    /// An operation that finishes over later frames; yielding it waits until isDone.
    public class AsyncOperation : YieldInstruction
    {
        private bool m_IsDone;
        private float m_Progress;
        private Action<AsyncOperation> m_Completed;

        public AsyncOperation()
        {
            this.allowSceneActivation = true;
        }

        public virtual bool isDone
        {
            get { return this.m_IsDone; }
        }

        public float progress
        {
            get { return this.m_IsDone ? 1f : this.m_Progress; }
            // Unity's AsyncOperation.progress is read-only; this stub adds a setter, though the
            // getter still reads 1 once the operation is done.
            set { this.m_Progress = value; }
        }

        public int priority { get; set; }

        public bool allowSceneActivation { get; set; }

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (this.m_IsDone)
                {
                    value(this);
                }
                else
                {
                    this.m_Completed += value;
                }
            }
            remove
            {
                this.m_Completed -= value;
            }
        }

        /// Marks the operation finished and raises completed (stand-in API for the code that runs the operation).
        public void StandInComplete()
        {
            if (this.m_IsDone)
            {
                return;
            }
            this.m_IsDone = true;
            this.m_Progress = 1f;
            Action<AsyncOperation> handler = this.m_Completed;
            this.m_Completed = null;
            if (handler != null)
            {
                handler(this);
            }
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset
        {
            get { return this.m_Asset; }
        }
    }
}
