// Stand-in for the engine's DownloadHandler and DownloadHandlerBuffer (UnityEngine.Networking): hold the response body.
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        private volatile byte[] m_Data;

        private volatile bool m_IsDone;

        public bool isDone
        {
            get { return this.m_IsDone; }
        }

        public byte[] data
        {
            get { return this.GetData(); }
        }

        public string text
        {
            get { return this.GetText(); }
        }

        protected virtual byte[] GetData()
        {
            return this.m_Data;
        }

        protected virtual string GetText()
        {
            byte[] bytes = this.GetData();
            return bytes != null ? Encoding.UTF8.GetString(bytes) : null;
        }

        /// <summary>Called by UnityWebRequest with the whole body when the response has been read.</summary>
        internal void StandInReceive(byte[] body)
        {
            this.m_Data = body;
            this.m_IsDone = true;
        }

        /// <summary>Called by UnityWebRequest when the request ended without a body.</summary>
        internal void StandInFinish()
        {
            this.m_IsDone = true;
        }

        public virtual void Dispose()
        {
        }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        public DownloadHandlerBuffer()
        {
        }

        public static string GetContent(UnityWebRequest www)
        {
            return www.downloadHandler != null ? www.downloadHandler.text : null;
        }
    }
}
