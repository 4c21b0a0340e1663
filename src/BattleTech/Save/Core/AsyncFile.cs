using System;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// One file of the save system with a single asynchronous read or write at a time. The
    /// platform subclasses start the IO and report its end through SetStreamNotBusyAndCallCallbak,
    /// which calls the IO-complete callback and then clears the busy flag, so a caller that
    /// polls IOActive sees the result once the flag drops.
    /// </summary>
    public abstract class AsyncFile : IDisposable
    {
        public delegate void IOCompleteCallback(SaveManagerResult result, string errorMessage);

        protected string path;

        private volatile bool busy;

        private IOCompleteCallback ioCompleteCallback;

        protected AsyncFile(string path)
        {
            this.path = path;
        }

        public void SetIOCompleteCallback(IOCompleteCallback callback)
        {
            this.ioCompleteCallback = callback;
        }

        public bool IOActive()
        {
            return this.busy;
        }

        protected void SetBusy()
        {
            this.busy = true;
        }

        protected void SetStreamNotBusyAndCallCallbak(SaveManagerResult result, string errorReason)
        {
            IOCompleteCallback callback = this.ioCompleteCallback;
            if (callback != null)
            {
                callback(result, errorReason);
            }
            this.busy = false;
        }

        /// <summary>
        /// Pumps platform callbacks for files whose completion arrives that way; nothing to do
        /// for files whose IO completes on its own.
        /// </summary>
        public virtual void RunCallbacks()
        {
        }

        public abstract int GetFileSize();

        public abstract SaveManagerResult BeginRead(byte[] bytes, int offset, int amount);

        public abstract SaveManagerResult BeginWrite(byte[] bytes);

        public abstract void Dispose();
    }
}
