// Stand-in for the engine's UnityEventBase (UnityEngine.Events): the runtime listener list behind every UnityEvent.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        private readonly List<Delegate> listeners = new List<Delegate>();

        protected void AddDelegate(Delegate call)
        {
            if (call != null)
            {
                this.listeners.Add(call);
            }
        }

        protected void RemoveDelegate(Delegate call)
        {
            if (call == null)
            {
                return;
            }
            // Removes every registration of the same target and method, as the engine does.
            this.listeners.RemoveAll(d => d.Equals(call));
        }

        /// <summary>Snapshot of the listeners, so a listener may add or remove others while the event runs.</summary>
        protected Delegate[] GetDelegates()
        {
            return this.listeners.ToArray();
        }

        public void RemoveAllListeners()
        {
            this.listeners.Clear();
        }

        /// <summary>Inspector-wired listeners; there are none without scenes.</summary>
        public int GetPersistentEventCount()
        {
            return 0;
        }

        public int GetListenerCount()
        {
            return this.listeners.Count;
        }

        public override string ToString()
        {
            return base.ToString() + " " + this.GetType().FullName;
        }
    }
}
