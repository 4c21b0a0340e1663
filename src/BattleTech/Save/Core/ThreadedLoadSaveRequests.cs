using System;
using BattleTech.Serialization;

namespace BattleTech.Save.Core
{
    // Thread that handles loading byte arrays from files on disk.
    // This is technically only used by the old system, but is fully working and designed to be able to handle
    // Compression saving and loading of byte arrays in the SaveData driver in the new system.
    // That's why the class name isn't "SaveProfileRequest"
    public class LoadBytesTask : ThreadedSaveManagerRequest
    {
        private string[] paths;

        public LoadBytesTask(WriteLocation writeLocation, string[] paths)
        : base(writeLocation)
        {
            this.paths = paths;
        }

        public override void ThreadPoolManagerTask()
        {
            // A cancel before start completes the task without calling StartTask.
            if (IsMarkedForCancellation())
            {
                CompleteTask();
                return;
            }

            StartTask();

            for (int i = 0; i < paths.Length; i++)
            {
                // Checked per path; after a cancel the remaining paths get no message.
                if (IsMarkedForCancellation())
                {
                    CompleteTask();
                    return;
                }

                string thisPath = paths[i];
                byte[] loadedData = null;
                // Stays ERROR unless the IO callback reports otherwise, so an exception before or
                // during the read still reports failure.
                SaveManagerResult result = SaveManagerResult.ERROR;

                AsyncFile file = WriteLocation.GetAsyncFile(thisPath);
                try
                {
                    // This callback will be run by *this* thread.
                    file.SetIOCompleteCallback((_result, _errorMessage) =>
                    {
                        result = _result;
                        AddErrorMessage(_errorMessage);
                    });

                    int bytesToRead = file.GetFileSize();
                    loadedData = new byte[bytesToRead];
                    file.BeginRead(loadedData, 0, loadedData.Length);

                    while (file.IOActive())
                    {
                        LoopSleep();
                    }
                }
                catch (Exception e)
                {
                    AddErrorMessage(string.Format("LoadBytesTask threw an exception: {0}", e.ToString()));
                }

                // Sent once per path even on failure, when loadedData may be null or an unfilled
                // buffer.
                AddMessage(new BytesLoadedMessage(RequestID, thisPath, result, loadedData));
                file.Dispose();
            }

            CompleteTask();
        }
    }



    public class SaveBytesTask : ThreadedSaveManagerRequest
    {
        private string path;
        private byte[] bytes;

        public SaveBytesTask(WriteLocation writeLocation, string path, byte[] bytes)
            : base(writeLocation)
        {
            this.path = path;
            this.bytes = bytes;
        }

        public override void ThreadPoolManagerTask()
        {
            if (IsMarkedForCancellation())
            {
                CompleteTask();
                return;
            }

            StartTask();

            // Stays ERROR unless the callback reports otherwise, so a thrown exception is reported
            // as a failed save.
            SaveManagerResult result = SaveManagerResult.ERROR;

            AsyncFile file = WriteLocation.GetAsyncFile(path);
            try
            {
                // This callback will be run by *this* thread.
                file.SetIOCompleteCallback((_result, _errorMessage) =>
                {
                    result = _result;
                    AddErrorMessage(_errorMessage);
                });

                file.BeginWrite(bytes);

                while (file.IOActive())
                {
                    LoopSleep();
                }
            }
            catch (Exception e)
            {
                AddErrorMessage(string.Format("SaveBytesTask threw an exception: {0}", e.ToString()));
            }

            // Exactly one message per request, sent after the wait loop so result is final.
            AddMessage(new BytesSavedMessage(RequestID, path, result));

            file.Dispose();
            file = null; // release for garbage collection

            CompleteTask();
        }
    }
}
