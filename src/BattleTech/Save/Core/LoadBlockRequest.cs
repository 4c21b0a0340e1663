using BattleTech;
using BattleTech.Serialization;
using System;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Loads either one block at path with the given target, or the metadata of every entry in
    /// directory. Each loaded block is reported as a BlockLoadedMessage with FileID set relative to
    /// the save root.
    /// </summary>
    public class LoadBlockRequest<T> : ThreadedSaveManagerRequest where T : class, ISaveData
    {
        // These fields will be set differently depending on scenario
        private bool multiLoad;
        private string directory;
        private string path;

        private SerializationTarget target;

        public LoadBlockRequest(WriteLocation writeLocation, string path, SerializationTarget target)
            : base(writeLocation)
        {
            this.path = path;
            this.target = target;
        }

        // When given a directory and no file name, we will not return ISaveData
        // We will return MetaData structs instead. SerializationTarget will always be MetaData in this case.
        // This is so very large save files (with settings) don't slow the profile selection screen down
        // while it initially loads and you scroll around lists.
        public LoadBlockRequest(WriteLocation writeLocation, string directory)
            : base(writeLocation)
        {
            this.directory = directory;
            this.target = SerializationTarget.MetaData;
            multiLoad = true;
        }

        public override void ThreadPoolManagerTask()
        {
            if (IsMarkedForCancellation())
            {
                CompleteTask();
                return;
            }

            StartTask();
            if (multiLoad)
            {
                ThreadPoolManagerTask_MultiLoad();
            }
            else
            {
                ThreadPoolManagerTask_SingleLoad();
            }
            CompleteTask();
        }

        private void ThreadPoolManagerTask_MultiLoad()
        {
            var saveBlock = new MultiReadSaveBlock<T>(MultiReadSaveBlock<T>.DesiredData.META_DATA);
            
            // We've specified only meta data, so it's okay to get all "files". 
            // Some of the "files" might actually be folders because they are multi save store objects.
            string[] paths = WriteLocation.GetAllFiles(directory, false, null);

            for (int i = 0; i < paths.Length; i++)
            {
                // One reader is reused across files, so its state is cleared before each file.
                saveBlock.Reset();

                // Checked per file so a cancel stops before the next file is opened.
                if (IsMarkedForCancellation())
                {
                    CompleteTask();
                    return;
                }

                string thisPath = paths[i];
                AsyncFile file = WriteLocation.GetAsyncFile(thisPath);

                try
                {
                    SaveManagerResult result = SaveManagerResult.ERROR;

                    // This callback will be run by *this* thread.
                    file.SetIOCompleteCallback((_result, _errorMessage) =>
                    {
                        result = _result;
                        AddErrorMessage(_errorMessage);
                    });

                    // The block reader sets how much to read and from where. Reading stops when it
                    // is done or a read fails.
                    while (!saveBlock.DoneReading)
                    {
                        byte[] readAmountBytes = new byte[saveBlock.NextReadAmount];
                        file.BeginRead(readAmountBytes, saveBlock.NextReadOffset, saveBlock.NextReadAmount);

                        while (file.IOActive())
                        {
                            file.RunCallbacks();
                            LoopSleep();
                        }

                        if (result != SaveManagerResult.SUCCESS)
                        {
                            break;
                        }

                        saveBlock.ProcessBytes(readAmountBytes);
                    }

                    // Entries that are not valid blocks, such as folders, are skipped without a
                    // message. The file is disposed here because continue skips the Dispose at the
                    // end of the loop.
                    if (!saveBlock.IsValidBlock)
                    {
                        file.Dispose();
                        continue;
                    }

                    T loadData = saveBlock.GetSaveData();

                    // WriteLocation.TrimRoot gives us file path relative to save root.
                    // We need it for saving. Save FileID is complicated :/
                    loadData.FileID = this.WriteLocation.TrimRoot(thisPath);

                    BlockLoadedMessage blockLoadedMessage = new BlockLoadedMessage(RequestID, loadData, result);
                    AddMessage(blockLoadedMessage);
                }
                catch (SaveBlockException e)
                {
                    AddErrorMessage(string.Format("Block exception {0}", e));

                    // Only corrupt files get a message, with null data, so the caller sees them;
                    // other block errors are only logged.
                    if (e.BlockError == SaveBlockError.CORRUPT_FILE)
                    {
                        BlockLoadedMessage blockLoadedMessage = new BlockLoadedMessage(RequestID, null, SaveManagerResult.ERROR);
                        AddMessage(blockLoadedMessage);
                    }
                }
                catch (Exception e)
                {
                    AddErrorMessage(string.Format("Unknown exception {0}", e));
                }
                file.Dispose();
            }
        }

        private void ThreadPoolManagerTask_SingleLoad()
        {
            T loadData = null;

            SaveManagerResult result = SaveManagerResult.ERROR;

            AsyncFile file = WriteLocation.GetAsyncFile(path);
            try
            {
                SaveBlock<T> saveFile = new SaveBlock<T>(target);

                // This callback will be run by *this* thread.
                file.SetIOCompleteCallback((_result, _errorMessage) =>
                {
                    result = _result;
                    AddErrorMessage(_errorMessage);
                });

                int bytesToRead = file.GetFileSize();
                byte[] loadedData = new byte[bytesToRead];
                file.BeginRead(loadedData, 0, bytesToRead);

                while (file.IOActive())
                {
                    LoopSleep();
                }

                // Runs regardless of the read result; an unfilled buffer then fails the signature
                // or hash checks and lands in the catch below.
                loadData = saveFile.GetSaveData(loadedData);

                // WriteLocation.TrimRoot gives us file path relative to save root.
                // We need it for saving. Save FileID is complicated :/
                loadData.FileID = this.WriteLocation.TrimRoot(path);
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

            // Exactly one message per single load; loadData is null whenever anything above threw.
            AddMessage(new BlockLoadedMessage(RequestID, loadData, result));
        }
    }
}
