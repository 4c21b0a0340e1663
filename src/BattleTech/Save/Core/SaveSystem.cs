using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Runs save requests one after another on a worker thread, in the order they were made, and
    /// on the main thread (Update) publishes the messages they produce on the MessageCenter,
    /// followed by SaveManagerRequestComplete for each finished request. Request methods return
    /// the request ID the messages carry.
    /// </summary>
    public class SaveSystem
    {
        private static readonly ILog logger = Logger.GetLogger(LoggerNames.SAVE_SAVEMANAGER);

        private readonly MessageCenter messageCenter;
        private readonly object queueLock = new object();
        private readonly List<ThreadedSaveManagerRequest> requests = new List<ThreadedSaveManagerRequest>();
        private Task worker = Task.CompletedTask;
        private bool shutDown;

        public SaveSystem(MessageCenter messageCenter, WriteLocation.Platform platform, string rootPath)
        {
            this.messageCenter = messageCenter;
            this.WriteLocation = new WriteLocation(this, platform, rootPath);
        }

        public WriteLocation WriteLocation { get; private set; }

        /// <summary>True while any request is queued, running or has undelivered messages.</summary>
        public bool IsProcessingRequests
        {
            get
            {
                lock (this.queueLock)
                {
                    return this.requests.Count > 0;
                }
            }
        }

        public int SaveBytes(string path, byte[] bytes)
        {
            return Enqueue(new SaveBytesTask(this.WriteLocation, path, bytes));
        }

        public int LoadBytes(string path)
        {
            return Enqueue(new LoadBytesTask(this.WriteLocation, new string[] { path }));
        }

        public int LoadBytes(string[] paths)
        {
            return Enqueue(new LoadBytesTask(this.WriteLocation, paths));
        }

        public int SaveBlock<T>(string path, T data, SerializationTarget target, bool serializeOnMainThread) where T : class, ISaveData
        {
            return Enqueue(new SaveBlockRequest<T>(this.WriteLocation, path, data, target, serializeOnMainThread));
        }

        public int LoadBlock<T>(string path, SerializationTarget target) where T : class, ISaveData
        {
            return Enqueue(new LoadBlockRequest<T>(this.WriteLocation, path, target));
        }

        /// <summary>Loads the metadata of every block in the directory, one message per block.</summary>
        public int LoadAllBlocks<T>(string directory) where T : class, ISaveData
        {
            return Enqueue(new LoadBlockRequest<T>(this.WriteLocation, directory));
        }

        /// <summary>Moves every file of another write location into this one.</summary>
        public int MigrateData(WriteLocation previousWriteLocation)
        {
            return Enqueue(new DataMigrationTask(previousWriteLocation, this.WriteLocation));
        }

        public int Enqueue(ThreadedSaveManagerRequest request)
        {
            lock (this.queueLock)
            {
                if (this.shutDown)
                {
                    request.Cancel();
                }
                this.requests.Add(request);
                this.worker = this.worker.ContinueWith(_ => Run(request), TaskScheduler.Default);
            }
            return request.RequestID;
        }

        private static void Run(ThreadedSaveManagerRequest request)
        {
            try
            {
                request.ThreadPoolManagerTask();
            }
            catch (Exception e)
            {
                logger.LogException(string.Format("Save request {0} failed", request.RequestID), e);
            }
        }

        /// <summary>
        /// Main thread: publishes the queued messages of the requests, and SaveManagerRequestComplete
        /// once a request has finished and its messages are out.
        /// </summary>
        public void Update()
        {
            ThreadedSaveManagerRequest[] current;
            lock (this.queueLock)
            {
                if (this.requests.Count == 0)
                {
                    return;
                }
                current = this.requests.ToArray();
            }
            for (int i = 0; i < current.Length; i++)
            {
                ThreadedSaveManagerRequest request = current[i];
                // Completed is read before the messages are taken: the task adds its last messages
                // before completing, so none is left behind.
                bool completed = request.Completed;
                foreach (string error in request.TakeErrorMessages())
                {
                    logger.LogError(error);
                }
                foreach (MessageCenterMessage message in request.TakeMessages())
                {
                    Publish(message);
                }
                if (completed)
                {
                    lock (this.queueLock)
                    {
                        this.requests.Remove(request);
                    }
                    Publish(new SaveManagerRequestComplete(request.RequestID));
                }
            }
        }

        private void Publish(MessageCenterMessage message)
        {
            if (this.messageCenter != null)
            {
                this.messageCenter.PublishMessage(message);
            }
        }

        /// <summary>Cancels queued requests and waits for the one running to end.</summary>
        public void Shutdown()
        {
            Task last;
            lock (this.queueLock)
            {
                this.shutDown = true;
                foreach (ThreadedSaveManagerRequest request in this.requests)
                {
                    if (!request.Started)
                    {
                        request.Cancel();
                    }
                }
                last = this.worker;
            }
            try
            {
                last.Wait(10000);
            }
            catch (AggregateException e)
            {
                logger.LogException("Save worker failed while shutting down", e);
            }
            Update();
        }
    }
}
