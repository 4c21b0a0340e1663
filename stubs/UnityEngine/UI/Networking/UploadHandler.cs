// Stand-in for the engine's UploadHandler and UploadHandlerRaw (UnityEngine.Networking): the request body.
using System;

namespace UnityEngine.Networking
{
    public class UploadHandler : IDisposable
    {
        protected byte[] m_Data;

        public byte[] data
        {
            get { return this.m_Data; }
        }

        public string contentType { get; set; }

        /// <summary>
        /// This is set to 1 only when the request finishes and stays 0 before that, unlike Unity,
        /// which tracks the upload as it goes.
        /// </summary>
        public float progress { get; internal set; }

        public virtual void Dispose()
        {
        }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.m_Data = data;
        }
    }
}
