// Stand-in for the engine's WWW (UnityEngine): the old web/file loader, handed on to UnityWebRequest.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    /// <summary>
    /// Sends one UnityWebRequest from the constructor, GET without post data and POST with it;
    /// bytes, text and headers read empty and error null until it is done.
    /// </summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private readonly UnityWebRequest m_Request;

        public WWW(string url)
            : this(url, null, null)
        {
        }

        public WWW(string url, byte[] postData)
            : this(url, postData, null)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            string method = postData == null ? UnityWebRequest.kHttpVerbGET : UnityWebRequest.kHttpVerbPOST;
            UploadHandler upload = postData != null ? new UploadHandlerRaw(postData) : null;
            this.m_Request = new UnityWebRequest(url, method, new DownloadHandlerBuffer(), upload);
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    this.m_Request.SetRequestHeader(header.Key, header.Value);
                }
            }
            this.m_Request.SendWebRequest();
        }

        public string url
        {
            get { return this.m_Request.url; }
        }

        public bool isDone
        {
            get { return this.m_Request.isDone; }
        }

        public override bool keepWaiting
        {
            get { return !this.m_Request.isDone; }
        }

        public float progress
        {
            get { return this.m_Request.downloadProgress; }
        }

        public float uploadProgress
        {
            get { return this.m_Request.uploadProgress; }
        }

        public int bytesDownloaded
        {
            get { return (int)this.m_Request.downloadedBytes; }
        }

        /// <summary>Null or empty on success; the failure text otherwise (HTTP error statuses included).</summary>
        public string error
        {
            get
            {
                if (!this.m_Request.isDone)
                {
                    return null;
                }
                return this.m_Request.error;
            }
        }

        public byte[] bytes
        {
            get
            {
                if (!this.m_Request.isDone)
                {
                    return new byte[0];
                }
                return this.m_Request.downloadHandler.data ?? new byte[0];
            }
        }

        public string text
        {
            get
            {
                // Always decodes as UTF-8, unlike Unity, which takes the charset from the
                // Content-Type response header and falls back to UTF-8.
                return Encoding.UTF8.GetString(this.bytes);
            }
        }

        public Dictionary<string, string> responseHeaders
        {
            get
            {
                if (!this.m_Request.isDone)
                {
                    return new Dictionary<string, string>();
                }
                return this.m_Request.GetResponseHeaders() ?? new Dictionary<string, string>();
            }
        }

        public static string EscapeURL(string s)
        {
            return UnityWebRequest.EscapeURL(s);
        }

        public static string UnEscapeURL(string s)
        {
            return UnityWebRequest.UnEscapeURL(s);
        }

        public void Dispose()
        {
            this.m_Request.Dispose();
        }
    }
}
