/*
 * Holds the state shared between the save worker thread, which runs ThreadPoolManagerTask, and the
 * main thread, which reads the flags and takes the queued texts. The flags are volatile and
 * written once, and messageLock guards both lists.
 */
using System.Collections.Generic;
using System.Threading;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// A unit of save IO run off the main thread by SaveSystem. The task queues MessageCenter
    /// messages and error texts; SaveSystem.Update hands them to the main thread, where the
    /// messages are published.
    /// </summary>
    public abstract class ThreadedSaveManagerRequest
    {
        /// <summary>
        /// Shared by every request; the first ID handed out is 1.
        /// </summary>
        private static int lastRequestID;

        private readonly object messageLock = new object();
        private readonly List<MessageCenterMessage> messages = new List<MessageCenterMessage>();
        private readonly List<string> errorMessages = new List<string>();

        /// <summary>
        /// Set by the task and read from the main thread without a lock, hence volatile.
        /// </summary>
        private volatile bool started;
        private volatile bool completed;
        private volatile bool markedForCancellation;

        protected ThreadedSaveManagerRequest(WriteLocation writeLocation)
        {
            // Interlocked keeps IDs distinct when requests are made on several threads at once.
            this.RequestID = Interlocked.Increment(ref lastRequestID);
            this.WriteLocation = writeLocation;
        }

        public int RequestID { get; private set; }

        protected WriteLocation WriteLocation { get; private set; }

        public bool Started
        {
            get { return this.started; }
        }

        public bool Completed
        {
            get { return this.completed; }
        }

        /// <summary>The work itself; runs on the save worker thread.</summary>
        public abstract void ThreadPoolManagerTask();

        /// <summary>
        /// Only sets a flag; the task must poll IsMarkedForCancellation to stop.
        /// </summary>
        public void Cancel()
        {
            this.markedForCancellation = true;
        }

        protected bool IsMarkedForCancellation()
        {
            return this.markedForCancellation;
        }

        protected void StartTask()
        {
            this.started = true;
        }

        protected void CompleteTask()
        {
            // Set after the last AddMessage, so a reader that sees true first and takes messages
            // afterwards gets all of them.
            this.completed = true;
        }

        protected void LoopSleep()
        {
            // Sleeps 1 ms.
            Thread.Sleep(1);
        }

        protected void AddMessage(MessageCenterMessage message)
        {
            if (message == null)
            {
                return;
            }
            lock (this.messageLock)
            {
                this.messages.Add(message);
            }
        }

        /// <summary>Null or empty texts (the IO callbacks pass null on success) are dropped.</summary>
        protected void AddErrorMessage(string errorMessage)
        {
            if (string.IsNullOrEmpty(errorMessage))
            {
                return;
            }
            lock (this.messageLock)
            {
                this.errorMessages.Add(errorMessage);
            }
        }

        public List<MessageCenterMessage> TakeMessages()
        {
            lock (this.messageLock)
            {
                // Copying and clearing under the lock hands each message out exactly once, even
                // while the task keeps adding.
                List<MessageCenterMessage> taken = new List<MessageCenterMessage>(this.messages);
                this.messages.Clear();
                return taken;
            }
        }

        public List<string> TakeErrorMessages()
        {
            lock (this.messageLock)
            {
                List<string> taken = new List<string>(this.errorMessages);
                this.errorMessages.Clear();
                return taken;
            }
        }
    }
}
