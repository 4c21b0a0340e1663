/*
 * Drives save-system tests as Unity coroutines. Each save or load sends one byte request through
 * the save system and listens on the message center for the reply with the same request ID. It
 * then yields frames until that reply has arrived and the system is idle, or ten seconds pass.
 * DoesFileExist_Standalone writes the fixed byte pattern under every pairing of nested test
 * folders and file extensions, then under mixed-case names. All paths are built under a working
 * folder.
 */
using System.Collections;
using System.IO;
using UnityEngine;

namespace BattleTech.Save.Core
{
    internal class SaveTests
    {
        private const string DEFAULT_WRITE_LOCAITON = "SAVE_TESTS";
        private const string WORKING_FOLDER = "WORKING_FOLDER";
        private const string LOCAL_USER_PROFILE = "TEST_USER_PROFILE_LOCAL";
        private const string REGISTERED_USER_PROFILE = "TEST_USER_PROFILE_REGISTERED";
        private const string STEAM_USER_PROFILE = "TEST_USER_PROFILE_LINKED_TO_STEAM";

        /// <summary>
        /// Upper bound on each save or load wait loop before it gives up and logs an error.
        /// </summary>
        private const float MAX_SAVE_LOAD_TIME_IN_SECONDS = 10;
        
        private MessageCenter messageCenter;
        private SaveSystem saveSystem;
        private SteamManager steamManager;
        /// <summary>
        /// Fixed eleven-byte payload written by every SaveFile call.
        /// </summary>
        private byte[] fooBytes = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a };

        public SaveTests(MessageCenter messageCenter, SaveSystem saveSystem)
        {
            this.messageCenter = messageCenter;
            this.saveSystem = saveSystem;
        }

        public IEnumerator DoesFileExist_Standalone()
        {
            // Seven directory roots, from seven levels deep down to the bare working folder and an
            // empty string, which Path.Combine leaves as just the file name.
            string[] directories = { GetPath("a", "b", "c", "d", "e", "f", "g"), GetPath("a", "b", "c", "d", "e", "f"), GetPath("a", "b", "c", "d"), GetPath("a", "b"), GetPath("a"), GetPath(), string.Empty };
            // The empty extension gives a plain foo file, so each directory gets four files, 28 in
            // all.
            string[] fileExtensions = { ".bar", ".baz", ".fum", string.Empty };
            int numFilesPerFolder = fileExtensions.Length;
            int numDirectories = directories.Length;

            //save some files
            for (int i = 0; i < numDirectories; i++)
            {
                string currentDirectory = directories[i];
                for (int j = 0; j < numFilesPerFolder; j++)
                {
                    string extension = fileExtensions[j];
                    string finalPath = Path.Combine(currentDirectory, "foo" + extension);
                    // When run as a Unity coroutine, yielding the nested coroutine makes each save
                    // finish or time out before the next one starts.
                    yield return SaveFile(finalPath, true);
                }
            }

            //random unit names - case senistive
            string additionalFile = GetPath("UPPERFOLDER", "lowerfolder", "UPPERFILE.lowerextension");
            yield return SaveFile(additionalFile, true);

            additionalFile = GetPath("UPPERFOLDER", "lowerfolder", "lowerfile.UPPEREXTENSION");
            yield return SaveFile(additionalFile, true);

            additionalFile = GetPath("UPPERFOLDER", "lowerfolder", "UPPERFILE.UPPEREXTENSION");
            yield return SaveFile(additionalFile, true);

            // Saves the same path again, onto a file already written one step earlier.
            yield return SaveFile(additionalFile, true);
        }

        public IEnumerator SaveFile(string path, bool assertValue)
        {
            // Stays null until the matching reply arrives; the handler then sets true only for an
            // OK result.
            bool? success = null;
            // Captured by the handler below and assigned only after subscribing, so the handler
            // compares against the real ID once SaveBytes has returned.
            int requestID = -1;
            ZENVORIA.Stopwatch stopwatch = ZENVORIA.Stopwatch.StartNew();

            // Ignores other message kinds and replies that belong to another request.
            ReceiveMessageCenterMessage messageHandler = delegate (MessageCenterMessage message)
            {
                BytesSavedMessage finalMessage = message as BytesSavedMessage;
                if (finalMessage == null)
                {
                    return;
                }

                if (requestID != finalMessage.RequestID)
                {
                    return;
                }

                success = finalMessage.Result == SaveManagerResult.OK;
            };

            // Subscribing before issuing the request keeps a reply raised during SaveBytes from
            // being missed.
            messageCenter.AddSubscriber(MessageCenterMessageType.SaveManagerBytesSaved, messageHandler);
            requestID = saveSystem.SaveBytes(path, fooBytes);
            // Keeps waiting while no reply has come or the save system is still busy, but only
            // within the time limit; at 10.5 seconds the loop ends even with success still null.
            while ((success == null || saveSystem.IsProcessingRequests) && (stopwatch.ElapsedSeconds <= MAX_SAVE_LOAD_TIME_IN_SECONDS))
            {
                yield return null;
            }
            stopwatch.Stop();

            // A timeout, which leaves success null, and a non-OK result both end up here.
            if (success == null || success.Value == false)
            {
                Debug.LogError("didn't save file for request id " + requestID);
            }
        }

        /// <summary>
        /// Mirrors SaveFile for reads: it issues LoadBytes, waits under the same time limit for a
        /// SaveManagerBytesLoaded reply with the same request ID, and logs on timeout or failure;
        /// the loaded bytes are not inspected.
        /// </summary>
        public IEnumerator LoadFile(string path, bool assertValue)
        {
            bool? success = null;
            int requestID = -1;
            ZENVORIA.Stopwatch stopwatch = ZENVORIA.Stopwatch.StartNew();

            ReceiveMessageCenterMessage messageHandler = delegate (MessageCenterMessage message)
            {
                BytesLoadedMessage finalMessage = message as BytesLoadedMessage;
                if(finalMessage == null)
                {
                    return;
                }

                if(requestID != finalMessage.RequestID)
                {
                    return;
                }

                success = finalMessage.Result == SaveManagerResult.OK;
            };

            messageCenter.AddSubscriber(MessageCenterMessageType.SaveManagerBytesLoaded, messageHandler);
            requestID = saveSystem.LoadBytes(path);
            while((success == null || saveSystem.IsProcessingRequests) && (stopwatch.ElapsedSeconds <= MAX_SAVE_LOAD_TIME_IN_SECONDS))
            {
                yield return null;
            }
            stopwatch.Stop();

            if(success == null || success.Value == false)
            {
                Debug.LogError("didn't load file for request id " + requestID);
            }
        }

        private void MainThreadTick()
        {

        }

        /// <summary>
        /// Roots every test path in WORKING_FOLDER by combining the parts in order with the
        /// platform separator, so ("a","b") gives WORKING_FOLDER/a/b; with no parts it returns the
        /// working folder itself.
        /// </summary>
        private string GetPath(params string[] paths)
        {
            string finalPath = string.Empty;
            if(paths == null || paths.Length == 0)
            {
                return WORKING_FOLDER;
            }

            finalPath = Path.Combine(WORKING_FOLDER, paths[0]);
            for(int i = 1; i < paths.Length; i++)
            {
                finalPath = Path.Combine(finalPath, paths[i]);
            }

            return finalPath;
   
        }

        /// <summary>
        /// Element-wise equality: two nulls count as equal, and one null or a length mismatch as
        /// unequal; otherwise the first differing byte decides.
        /// </summary>
        protected bool CompareArray(byte[] array1, byte[] array2)
        {
            if(array1 == null && array2 == null)
            {
                return true;
            }

            if(array1 == null || array2 == null)
            {
                return false;
            }

            if(array1.Length != array2.Length)
            {
                return false;
            }

            for(int i = 0; i < array1.Length; i++)
            {
                if(array1[i] != array2[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
