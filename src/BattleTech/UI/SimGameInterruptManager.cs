/*
 * Shows interrupts of the sim game one at a time, in order. Queuing an entry while nothing is
 * active renders it at once, inside QueueEntry. ShowNext takes the head of the queue, renders it
 * and raises EntryShown. When an entry completes it reports back to its manager. If it was the
 * active entry, the next one is shown; otherwise it is just dropped from the queue.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// The queue of things that interrupt the sim game's flow (conversations, event popups,
    /// financial reports): one entry shows at a time; completing it shows the next.
    /// </summary>
    public class SimGameInterruptManager
    {
        public abstract class Entry
        {
            protected SimGameInterruptManager manager;

            public bool IsComplete { get; private set; }

            public void SetManager(SimGameInterruptManager manager)
            {
                this.manager = manager;
            }

            public virtual void Render()
            {
            }

            /// <summary>
            /// The IsComplete guard means a second call does nothing, so the manager is notified at
            /// most once. An entry that was never queued has no manager and only marks itself
            /// complete.
            /// </summary>
            public virtual void Complete()
            {
                if (this.IsComplete)
                {
                    return;
                }
                this.IsComplete = true;
                if (this.manager != null)
                {
                    this.manager.OnEntryComplete(this);
                }
            }
        }

        public class ConversationEntry : Entry
        {
            public List<object> parameters;

            public ConversationEntry(params object[] parameters)
            {
                // A null params array becomes an empty list.
                this.parameters = new List<object>(parameters ?? new object[0]);
            }
        }

        public class EventPopupEntry : Entry
        {
            public SimGameEventDef Event { get; private set; }

            public EventScope Scope { get; private set; }

            public SimGameEventTracker Tracker { get; private set; }

            public EventPopupEntry(SimGameEventDef evt, EventScope scope, SimGameEventTracker tracker)
            {
                this.Event = evt;
                this.Scope = scope;
                this.Tracker = tracker;
            }
        }

        public class FinancialReportEntry : Entry
        {
        }

        private readonly List<Entry> queue = new List<Entry>();

        public Entry ActiveEntry { get; private set; }

        public event Action<Entry> EntryShown;

        public bool IsOpen
        {
            get { return this.ActiveEntry != null; }
        }

        public void QueueEntry(Entry entry)
        {
            // The entry must know its manager before it could complete, so that completion can
            // reach OnEntryComplete.
            entry.SetManager(this);
            this.queue.Add(entry);
            if (this.ActiveEntry == null)
            {
                this.ShowNext();
            }
        }

        /// <summary>Shows the next queued entry when none is showing; true when one is showing after.</summary>
        public bool DisplayIfAvailable()
        {
            if (this.ActiveEntry == null)
            {
                this.ShowNext();
            }
            return this.ActiveEntry != null;
        }

        /// <summary>
        /// With an empty queue, ActiveEntry becomes null and IsOpen turns false.
        /// </summary>
        private void ShowNext()
        {
            if (this.queue.Count == 0)
            {
                this.ActiveEntry = null;
                return;
            }
            this.ActiveEntry = this.queue[0];
            this.queue.RemoveAt(0);
            // Render runs before EntryShown, so listeners see an entry that has already been
            // rendered.
            this.ActiveEntry.Render();
            if (this.EntryShown != null)
            {
                this.EntryShown(this.ActiveEntry);
            }
        }

        public void OnEntryComplete(Entry entry)
        {
            if (entry == this.ActiveEntry)
            {
                this.ShowNext();
            }
            else
            {
                // Completing an entry that is still waiting removes it unseen. The active entry
                // does not change.
                this.queue.Remove(entry);
            }
        }
    }
}
