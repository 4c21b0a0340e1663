/*
 * Loads files from disk through callbacks and can run those callbacks again when a file's
 * last-write time changes. Each typed LoadResource overload wraps its handler in a (path, Stream)
 * callback that builds a SerializationStream, CSVReader, string or TextFieldParser, then passes it
 * to the core overload. When monitoring is on, the core overload records the file in a shared
 * entry list and chains the handler onto that entry. It then loads the file once through
 * CallHandler. CheckFiles polls the list and replays each entry's combined handler.
 */
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace ZENVORIA.Data
{
    /// <summary>
    /// Watches files and reloads them if they are changed.
    /// </summary>
    public class DataLoader
    {
        /// <summary>
        /// One monitored file, with the write time seen at registration or at the last reload and a
        /// multicast delegate of every handler registered for that path.
        /// </summary>
        private class Entry
        {
            public string path;
            public DateTime lastWriteTimeUtc;
            public Action<string, Stream> handler;
        }

        private static readonly ILog logger = Logger.GetLogger("DataLoader", LogLevel.Log);

        private List<Entry> monitoringEntries = new List<Entry>();

        #region	Unity Methods

        void Awake()
        {
        }

        void Start()
        {
            CheckFiles(true);
        }

        void OnDestroy()
        {
            monitoringEntries = null;
        }

        #endregion

        #region	Private Methods

        /// <summary>
        /// Matching is an exact ordinal string compare, so "data/a.csv" and "data\\a.csv" become
        /// separate entries and are polled separately. A new entry stores the file's current write
        /// time, so registering does not itself count as a change.
        /// </summary>
        private Entry GetEntry(string path, bool createIfNecessary)
        {
            for (int i = 0; i < monitoringEntries.Count; i++)
            {
                if (string.Equals(path, monitoringEntries[i].path)) return monitoringEntries[i];
            }

            if (!createIfNecessary) return null;

            // NOTE: Throw rather than return null; we want to know if a file doesn't exist.
            if (!File.Exists(path)) throw new FileNotFoundException("File doesn't exist: " + path);

            Entry entry = new Entry();
            entry.path = path;
            entry.lastWriteTimeUtc = File.GetLastWriteTimeUtc(path);
            monitoringEntries.Add(entry);

            return entry;
        }

        #endregion

        #region	Public Methods

        public void LoadResource(string path, Action<ZENVORIA.Util.SerializationStream> handler)
        {
            LoadResource(path, handler, true);
        }

        public void LoadResource(string path, Action<ZENVORIA.Util.SerializationStream> handler, bool monitor)
        {
            LoadResource(path, (_path, _stream) =>
            {
                // The whole stream is read up front, and the SerializationStream is disposed as
                // soon as the handler returns.
                using (ZENVORIA.Util.SerializationStream serializationStream = new ZENVORIA.Util.SerializationStream(Utilities.ReadToEnd(_stream)))
                {
                    handler(serializationStream);
                }
            }, monitor);
        }

        public void LoadResource(string path, Action<CSVReader> handler)
        {
            LoadResource(path, handler, true);
        }

        public void LoadResource(string path, Action<CSVReader> handler, bool monitor)
        {
            LoadResource(path, (_path, _stream) =>
            {
                using (CSVReader reader = new CSVReader(_stream))
                {
                    handler(reader);
                }
            }, monitor);
        }

        public void LoadResource(string path, Action<string> handler)
        {
            LoadResource(path, handler, true);
        }

        public void LoadResource(string path, Action<string> handler, bool monitor)
        {
            // Unlike the other overloads, this one logs failures and swallows them, including the
            // FileNotFoundException from GetEntry.
            try
            {
                LoadResource(path, (_path, _stream) =>
                {
                    using (StreamReader reader = new StreamReader(_stream))
                    {
                        handler(reader.ReadToEnd());
                    }
                }, monitor);

            }
            catch (Exception e)
            {
                string msg = string.Format("LoadResource() - Caught exception while loading [{0}]", path);
                Debug.LogError(msg);
                Debug.LogException(e);
            }
        }

        public void LoadResource(string path, Action<ZENVORIA.Text.TextFieldParser> handler)
        {
            LoadResource(path, handler, true);
        }

        public void LoadResource(string path, Action<ZENVORIA.Text.TextFieldParser> handler, bool monitor)
        {
            LoadResource(path, (_path, _stream) =>
            {
                using (ZENVORIA.Text.TextFieldParser parser = new ZENVORIA.Text.TextFieldParser(_stream, _path))
                {
                    handler(parser);
                }
            }, monitor);
        }

        public void LoadResource(string path, Action<string, Stream> handler)
        {
            LoadResource(path, handler, true);
        }

        public void LoadResource(string path, Action<string, Stream> handler, bool monitor)
        {
            if (monitor)
            {
                Entry entry = GetEntry(path, true);
                // Registering the same path again appends the handler, so a handler passed twice
                // runs twice on every reload.
                entry.handler += handler;
            }

            // The first load always happens here. With monitor false a missing file surfaces as
            // the FileStream's exception rather than GetEntry's.
            CallHandler(path, handler);
        }

        private void CallHandler(string path, Action<string, Stream> handler)
        {
            if (logger.IsDebugEnabled) logger.LogDebug("Loading: " + path);

            // The stream is read-only and closed once the handler returns, so handlers must
            // consume it before returning.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                handler(path, stream);
            }
        }

        //! Takes all elements that are monitored and checks the modified time. If the time differs
        //! the entry's handler is called with the updated content.
        public void CheckFiles(bool forceLoad)
        {
            for (int i = 0; i < monitoringEntries.Count; i++)
            {
                Entry entry = monitoringEntries[i];
                DateTime lastWriteTimeUtc = File.GetLastWriteTimeUtc(entry.path);
                // Any difference counts, not only a newer time. With a stored time T1 and a save
                // at T2, T2 != T1 triggers one reload and T2 is stored, so later polls stay quiet
                // until the next write.
                if (forceLoad || lastWriteTimeUtc != entry.lastWriteTimeUtc)
                {
                    if (forceLoad && logger.IsDebugEnabled)
                    {
                        logger.LogDebug("File has changed, reloading: " + entry.path);
                    }

                    // The time is stored before the handler runs, so a handler that throws is not
                    // retried until the file changes again.
                    entry.lastWriteTimeUtc = lastWriteTimeUtc;
                    CallHandler(entry.path, entry.handler);
                }
            }
        }
        #endregion
    }
}
