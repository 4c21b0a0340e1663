/*
 * Writes one ISaveData object to a file as a SaveBlock on a thread-pool task and reports the
 * outcome with a BlockSavedMessage. Either the whole serialization runs on the worker thread, or
 * the object is serialized in the constructor on the calling thread and only block assembly and
 * the write run later. If that early serialization fails, the constructor posts an ERROR message
 * and cancels, so a later task run stops at its cancellation check. On success the object's FileID
 * is set to the path relative to the save root.
 */
using BattleTech;
using BattleTech.Serialization;
using System;

namespace BattleTech.Save.Core
{
    public class SaveBlockRequest<T> : ThreadedSaveManagerRequest where T : class, ISaveData
    {
        private string path;
        private T saveData;
        private SerializationTarget target;
        /// <summary>
        /// True only when the constructor's serialization finished; it selects the path
        /// ThreadPoolManagerTask takes, and FinishAheadOfTimeSerialzie refuses to run without it.
        /// </summary>
        private bool aheadOfTimeSerialized;
        private byte[] aheadOfTimeMetaData;
        private byte[] aheadOfTimeTargetBytes;

        public SaveBlockRequest(WriteLocation writeLocation, string path, T saveData, SerializationTarget target, bool serializeOnMainThread)
        : base(writeLocation)
        {
            this.path = path;
            this.saveData = saveData;
            this.target = target;

            if(serializeOnMainThread)
            {
                try
                {
                    AheadOfTimeSerialzie();
                    aheadOfTimeSerialized = true;
                }
                catch (SaveBlockException e)
                {
                    AddErrorMessage(string.Format("Block exception {0}", e));
                }
                catch (Exception e)
                {
                    AddErrorMessage(string.Format("Block exception {0}", e));
                }

                // The failure is reported right away, before the task is ever scheduled.
                if(!aheadOfTimeSerialized)
                {
                    AddMessage(new BlockSavedMessage(RequestID, path, SaveManagerResult.ERROR));
                    Cancel();
                    CompleteTask();
                }
            }
        }

        public override void ThreadPoolManagerTask()
        {
            if (IsMarkedForCancellation())
            {
                CompleteTask();
                return;
            }

            StartTask();

            // Only the IO callback sets this, so an exception thrown before or during BeginWrite
            // reports ERROR.
            SaveManagerResult result = SaveManagerResult.ERROR;

            AsyncFile file = WriteLocation.GetAsyncFile(path);
            try
            {
                byte[] blockBytes = null;

                if(!aheadOfTimeSerialized)
                {
                    blockBytes = SerializeData();
                }
                else
                {
                    blockBytes = FinishAheadOfTimeSerialzie();
                }
            
                // This callback will be run by *this* thread.
                file.SetIOCompleteCallback((_result, _errorMessage) =>
                {
                    result = _result;
                    AddErrorMessage(_errorMessage);
                });

                file.BeginWrite(blockBytes);

                while (file.IOActive())
                {
                    LoopSleep();
                }

                // WriteLocation.TrimRoot gives us file path relative to save root.
                // We need it for saving. Save FileID is complicated :/
                saveData.FileID = WriteLocation.TrimRoot(path);
            }
            catch (SaveBlockException e)
            {
                result = SaveManagerResult.ERROR;
                AddErrorMessage(string.Format("Block exception {0}", e));
            }
            catch (Exception e)
            {
                result = SaveManagerResult.ERROR;
                AddErrorMessage(string.Format("Unknown exception {0}", e));
            }

            file.Dispose();
            file = null; // release for garbage collection

            // Sent on every path after StartTask, with result giving success or failure.
            AddMessage(new BlockSavedMessage(RequestID, path, result));

            CompleteTask();
        }

        private byte[] SerializeData()
        {
            SaveBlock<T> saveFile = new SaveBlock<T>(target);
            return saveFile.ToBlockBytes(saveData);
        }

        private byte[] FinishAheadOfTimeSerialzie()
        {
            if(!aheadOfTimeSerialized)
            {
                throw new InvalidOperationException("Did not ahead of time serialize.");
            }
            SaveBlock<T> saveFile = new SaveBlock<T>(target);
            // The early serialization ran with compression off, so both arrays are compressed here
            // before the block is assembled.
            return saveFile.FinishAheadOfTimeSerialize(aheadOfTimeMetaData, aheadOfTimeTargetBytes);
        }

        private void AheadOfTimeSerialzie()
        {
            SaveBlock<T> saveFile = new SaveBlock<T>(target);
            saveFile.AheadOfTimeSerialize(saveData, out aheadOfTimeMetaData, out aheadOfTimeTargetBytes);
        }
    }
}
