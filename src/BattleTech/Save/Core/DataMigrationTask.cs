/*
 * Copies every file from a previous write location into a new one on a thread-pool task, then
 * removes the previous folder if every copy succeeded. Each file is read whole into memory through
 * an AsyncFile and written to a path from GetNewFilePath, so files already in the destination are
 * not overwritten. The task polls IOActive and sleeps until each read or write finishes, and
 * learns the outcome from IO-complete callbacks that set the shared locals readResult and
 * writeResult. On the first failure the loop stops and the files already written to the new
 * location are deleted, leaving the previous location untouched.
 */
using System.IO;

namespace BattleTech.Save.Core
{
    public class DataMigrationTask : ThreadedSaveManagerRequest
    {
        /// <summary>
        /// The base class receives the destination, so the inherited WriteLocation is the new
        /// location; the source is kept only in PreviousWriteLocation.
        /// </summary>
        public DataMigrationTask(WriteLocation previousWriteLocation, WriteLocation nextWriteLocation)
            : base(nextWriteLocation)
        {
            PreviousWriteLocation = previousWriteLocation;
        }

        private WriteLocation PreviousWriteLocation {get; set;}
        public WriteLocation NextWriteLocation { get { return WriteLocation; } }

        public override void ThreadPoolManagerTask()
        {
            // A task cancelled before it starts completes without calling StartTask and copies
            // nothing.
            if (IsMarkedForCancellation())
            {
                CompleteTask();
                return;
            }

            StartTask();

            // Each returned path is used both to open the source file and as the starting name for
            // the destination path.
            string[] filesToMove = PreviousWriteLocation.GetAllFiles(string.Empty, true, null);

            // Holds the destination path for each copied index; only entries up to
            // lastMovedFileIndex are filled, and rollback reads only those.
            string[] newFilePaths = new string[filesToMove.Length];
            int lastMovedFileIndex = -1;
            bool migrationFailed = false;

            var readResult = SaveManagerResult.ERROR;
            var writeResult = SaveManagerResult.ERROR;

            for (int i = 0; i < filesToMove.Length; i++)
            {
                // Reset for each file so that a callback which never fires counts as a failure,
                // instead of reusing the previous file's SUCCESS.
                readResult = SaveManagerResult.ERROR;
                writeResult = SaveManagerResult.ERROR;

                string oldPath = filesToMove[i];
                string newPath = GetNewFilePath(oldPath);

                AsyncFile oldFile = PreviousWriteLocation.GetAsyncFile(oldPath);
                AsyncFile newFile = NextWriteLocation.GetAsyncFile(newPath);
                oldFile.SetIOCompleteCallback((result, errorMessage) =>
                {
                    readResult = result;
                    AddErrorMessage(errorMessage);
                });
                newFile.SetIOCompleteCallback((result, errorMessage) =>
                {
                    writeResult = result;
                    AddErrorMessage(errorMessage);
                });

                // Stays -1 when GetFileSize throws, which is the signal checked below.
                int length = -1;
                try
                {
                    length = oldFile.GetFileSize();
                }
                catch (System.Exception e)
                {
                    AddErrorMessage(string.Format("Error getting file size: {0}", e));
                }

                // A file whose size can't be read sets migrationFailed and stops the migration.
                if (length == -1)
                {
                    oldFile.Dispose();
                    newFile.Dispose();

                    migrationFailed = true;
                    break; // Break, dispose of things then proceed to cleanup.
                }
                else
                {
                    byte[] migratingBytes = new byte[length];
                    
                    try
                    {
                        // An exception here is only logged; the readResult check after the wait
                        // decides whether the migration stops.
                        oldFile.BeginRead(migratingBytes, 0, length);
                    }
                    catch (System.Exception e)
                    {
                        AddErrorMessage(string.Format("Error reading during migration: {0}", e));
                    }

                    // Blocks this worker thread until the read completes, sleeping between checks.
                    while (oldFile.IOActive())
                    {
                        LoopSleep();
                    }

                    if (readResult != SaveManagerResult.SUCCESS)
                    {
                        AddErrorMessage(string.Format("Failed to copy from location {0} to {1} during read", oldPath, newPath));

                        oldFile.Dispose();
                        newFile.Dispose();

                        migrationFailed = true;
                        break; // Break, dispose of things then proceed to cleanup.
                    }

                    try
                    {
                        newFile.BeginWrite(migratingBytes);
                    }
                    catch (System.Exception e)
                    {
                        AddErrorMessage(string.Format("Error writing during migration: {0}", e));
                    }

                    while (newFile.IOActive())
                    {
                        LoopSleep();
                    }

                    if (writeResult != SaveManagerResult.SUCCESS)
                    {
                        AddErrorMessage(string.Format("Failed to copy from location {0} to {1} during write", oldPath, newPath));

                        oldFile.Dispose();
                        newFile.Dispose();

                        migrationFailed = true;
                        break; // Break, dispose of things then proceed to cleanup.
                    }

                    // Recorded only after both the read and the write succeed, so rollback deletes
                    // only files this task fully wrote.
                    lastMovedFileIndex = i;
                    newFilePaths[lastMovedFileIndex] = newPath;

                    oldFile.Dispose();
                    newFile.Dispose();
                }
            }

            // Rolls back on failure, or when the final file was not the last one copied. With no
            // files at all, the index stays -1 and the previous folder is deleted.
            if (migrationFailed || (lastMovedFileIndex >= 0 && lastMovedFileIndex != (newFilePaths.Length - 1)))
            {
                // Deletes every recorded destination file; a failed delete is logged and the loop
                // goes on to the remaining files.
                for (int i = 0; i <= lastMovedFileIndex; i++)
                {
                    string newFilePath = newFilePaths[i];
                    try
                    {
                        NextWriteLocation.DeleteFile(newFilePath);
                    }
                    catch (System.Exception e)
                    {
                        AddErrorMessage(string.Format("Failed to delete file on after migration fail: {0}", e));
                    }
                }
            }
            else
            {
                try
                {
                    // Runs only on the success branch, so source data is never removed after a
                    // failed copy.
                    PreviousWriteLocation.DeleteFolder(string.Empty);
                }
                catch (System.Exception e)
                {
                    AddErrorMessage(string.Format("Failed to delete previous profile folder: {0}", e));
                }
            }

            CompleteTask();
        }

        /// <summary>
        /// Returns the path unchanged if it is free in the destination; otherwise it appends _1, _2
        /// and so on before the extension. For example, if "save.bin" and "save_1.bin" both exist,
        /// it returns "save_2.bin" in the same folder.
        /// </summary>
        public string GetNewFilePath(string existingPath)
        {
            if (!NextWriteLocation.DoesFileExist(existingPath))
            {
                return existingPath;
            }

            int index = 1;
            string folder = Path.GetDirectoryName(existingPath);
            string fileName = Path.GetFileNameWithoutExtension(existingPath);
            string extension = Path.GetExtension(existingPath);
            for (; index <= int.MaxValue; index++)
            {
                string newFileName = string.Format("{0}_{1}{2}", fileName, index, extension);
                newFileName = Path.Combine(folder, newFileName);
                if (!NextWriteLocation.DoesFileExist(newFileName))
                {
                    return newFileName;
                }
            }
            return existingPath;
        }
    }
}
