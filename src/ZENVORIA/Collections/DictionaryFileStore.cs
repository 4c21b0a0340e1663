/*
 * Saves and loads a dictionary store's serialized bytes to a file using asynchronous FileStream
 * I/O. Writes go to a sibling ".io" file, which replaces or is moved onto the main path once the
 * write ends. Reads fill a buffer the size of the file through chained BeginRead callbacks and
 * pass the bytes to BytesToStore. Results are reported through the base class's wrapped save and
 * load callbacks. Data that BytesToStore rejects causes the file to be moved to a ".corrupt" path.
 */
using System;
using System.IO;

namespace ZENVORIA.Collections {
    public class DictionaryFileStore : DictionaryPersistentStore {

        protected string path;
        /// <summary>
        /// Temporary write target, so the main file is only changed after EndWrite returns.
        /// </summary>
        private string ioPath;
        private string corruptPath;
        /// <summary>
        /// Shared between InitiateRead and ReadIOCallback; readSize counts the bytes filled so far.
        /// </summary>
        private byte[] readBuffer;
        private int readSize;

        public DictionaryFileStore(string path, SaveCompleted saveCallback, LoadCompleted loadCallback) :
                base(saveCallback, loadCallback) {
            this.path = path;
            this.ioPath = path + ".io";
            this.corruptPath = path + ".corrupt";

            logger.LogDebug("Using path: " + path);
        }

        /// <summary>
        /// The stream is passed as async state so WriteIOCallback can end and close it; if opening
        /// or BeginWrite throws, the exception is rethrown and no save callback runs.
        /// </summary>
        protected override void InitiateWrite(byte[] data) {
            FileStream fs = null;

            try {
                fs = new FileStream(ioPath, FileMode.Create);
                fs.BeginWrite(data, 0, data.Length, new AsyncCallback(WriteIOCallback), fs);
            } catch (Exception e) {
                if (fs != null) {
                    fs.Close();
                }
                throw e;
            }
        }

        protected override void InitiateRead() {
            FileInfo info = new FileInfo(path);
            // A missing or zero-length file is reported as a successful load with nothing read.
            if (!info.Exists || info.Length <= 0) {
                WrappedLoadCallback(true);
                return;
            }

            // The buffer size is the file length at this moment.
            readBuffer = new byte[info.Length];
            readSize = 0;

            FileStream fs = null;
            try {
                fs = new FileStream(path, FileMode.Open);
                fs.BeginRead(readBuffer, 0, readBuffer.Length, new AsyncCallback(ReadIOCallback), fs);
            } catch (Exception) {
                if (fs != null) {
                    fs.Close();
                }
                WrappedLoadCallback(false);
                return;
            }
        }

        /// <summary>
        /// Exceptions from File.Delete propagate; otherwise the delete is reported as a successful
        /// save.
        /// </summary>
        protected override void InitiateDelete() {
            if (File.Exists(path)) {
                File.Delete(path);
            }

            WrappedSaveCallback(true);
        }

        /// <summary>
        /// Clears the shared read state before the base callback runs.
        /// </summary>
        protected override void WrappedLoadCallback(bool result) {
            readBuffer = null;
            readSize = 0;

            base.WrappedLoadCallback(result);
        }

        private void WriteIOCallback(IAsyncResult ar) {
            bool success = false;
            FileStream fs = (FileStream)ar.AsyncState;

            try {
                fs.EndWrite(ar);
                fs.Close();
                fs = null;

                // If the file already exists, replace it; otherwise move the new file into place.
                if (File.Exists(path)) {
                    try {
                        File.Replace(ioPath, path, null);
                    } catch (IOException exception) {
                        // An IOException from Replace is swallowed when the last Win32 error code
                        // is zero, and the save then counts as successful.
                        int error = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                        if (error != 0) {
                            throw exception;
                        }
                    }
                } else {
                    File.Move(ioPath, path);
                }
                success = true;
            } catch (Exception e) {
                logger.LogError("Error saving store: " + e);
            }

            if (fs != null) {
                fs.Close();
            }

            // Reached on both the success and the failure paths.
            WrappedSaveCallback(success);
        }

        private void ReadIOCallback(IAsyncResult ar) {
            bool success = false;
            bool corrupt = false;
            int bytesread = -1;
            FileStream fs = (FileStream)ar.AsyncState;

            try {
                bytesread = fs.EndRead(ar);
                if (bytesread > 0) {
                    readSize += bytesread;

                    // A short read starts another read into the remaining space; for a 100-byte
                    // file whose first read returns 60, the next read asks for 40 bytes at offset
                    // 60.
                    if (readSize < readBuffer.Length) {
                        fs.BeginRead(readBuffer, readSize, readBuffer.Length - readSize,
                            new AsyncCallback(ReadIOCallback), fs);
                    }
                    if (readSize == readBuffer.Length) {
                        if (!BytesToStore(readBuffer)) {
                            corrupt = true;
                        }
                        // Data rejected by BytesToStore still reports success, but the file is
                        // moved aside afterwards.
                        success = true;
                    }
                }
            } catch (Exception e) {
                bytesread = -1;
                logger.LogError("Error loading store: " + e);
            }

            // While a chained read is still pending, the stream stays open and no load callback
            // runs.
            if (success || bytesread < 0) {
                fs.Close();

                if (corrupt) {
                    if (File.Exists(corruptPath)) {
                        File.Delete(corruptPath);
                    }
                    File.Move(path, corruptPath);
                }

                WrappedLoadCallback(success);
            }
        }
    }
}
