// Stand-in for the engine's UnityEvent classes (UnityEngine.Events): listeners are kept and called on Invoke.
using System;

namespace UnityEngine.Events
{
    /// <summary>
    /// AddListener and RemoveListener pass to UnityEventBase, and Invoke calls a snapshot of the
    /// runtime listeners in the order added; unlike Unity, no listeners set in the inspector are
    /// ever called.
    /// </summary>
    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public UnityEvent()
        {
        }

        public void AddListener(UnityAction call)
        {
            this.AddDelegate(call);
        }

        public void RemoveListener(UnityAction call)
        {
            this.RemoveDelegate(call);
        }

        public void Invoke()
        {
            foreach (Delegate d in this.GetDelegates())
            {
                ((UnityAction)d)();
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call)
        {
            this.AddDelegate(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            this.RemoveDelegate(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate d in this.GetDelegates())
            {
                ((UnityAction<T0>)d)(arg0);
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call)
        {
            this.AddDelegate(call);
        }

        public void RemoveListener(UnityAction<T0, T1> call)
        {
            this.RemoveDelegate(call);
        }

        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (Delegate d in this.GetDelegates())
            {
                ((UnityAction<T0, T1>)d)(arg0, arg1);
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call)
        {
            this.AddDelegate(call);
        }

        public void RemoveListener(UnityAction<T0, T1, T2> call)
        {
            this.RemoveDelegate(call);
        }

        public void Invoke(T0 arg0, T1 arg1, T2 arg2)
        {
            foreach (Delegate d in this.GetDelegates())
            {
                ((UnityAction<T0, T1, T2>)d)(arg0, arg1, arg2);
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2, T3> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2, T3> call)
        {
            this.AddDelegate(call);
        }

        public void RemoveListener(UnityAction<T0, T1, T2, T3> call)
        {
            this.RemoveDelegate(call);
        }

        public void Invoke(T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            foreach (Delegate d in this.GetDelegates())
            {
                ((UnityAction<T0, T1, T2, T3>)d)(arg0, arg1, arg2, arg3);
            }
        }
    }
}
