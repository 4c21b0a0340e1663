// Stand-in for the engine's UnityWebRequest (UnityEngine.Networking): runs the request with System.Net.Http (file:// and local paths are read from disk) on a Task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress = 0,
            Success = 1,
            ConnectionError = 2,
            ProtocolError = 3,
            DataProcessingError = 4
        }

        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";
        public const string kHttpVerbPOST = "POST";
        public const string kHttpVerbPUT = "PUT";
        public const string kHttpVerbCREATE = "CREATE";
        public const string kHttpVerbDELETE = "DELETE";

        private static readonly HttpClient s_Client = new HttpClient();

        private readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private readonly object m_Lock = new object();

        private Dictionary<string, string> m_ResponseHeaders;

        private CancellationTokenSource m_Cancel;

        private long m_ResponseCode;

        private string m_Error;

        private Result m_Result = Result.InProgress;

        private ulong m_DownloadedBytes;

        private bool m_Sent;

        public UnityWebRequest()
            : this(null, kHttpVerbGET, null, null)
        {
        }

        public UnityWebRequest(string url)
            : this(url, kHttpVerbGET, null, null)
        {
        }

        public UnityWebRequest(Uri uri)
            : this(uri != null ? uri.AbsoluteUri : null, kHttpVerbGET, null, null)
        {
        }

        public UnityWebRequest(string url, string method)
            : this(url, method, null, null)
        {
        }

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url;
            this.method = method ?? kHttpVerbGET;
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
            this.disposeDownloadHandlerOnDispose = true;
            this.disposeUploadHandlerOnDispose = true;
            this.redirectLimit = 32;
        }

        public string url { get; set; }

        public Uri uri
        {
            get { return new Uri(this.url); }
            set { this.url = value != null ? value.AbsoluteUri : null; }
        }

        public string method { get; set; }

        /// <summary>Seconds before the request is aborted; 0 waits for ever.</summary>
        public int timeout { get; set; }

        /// <summary>
        /// This stub never reads redirectLimit or useHttpContinue, so redirects are left to the
        /// shared HttpClient's default handling, unlike Unity, which stops after redirectLimit
        /// redirects and sends Expect: 100-continue only when useHttpContinue is set.
        /// </summary>
        public int redirectLimit { get; set; }

        public bool chunkedTransfer { get; set; }

        public bool useHttpContinue { get; set; }

        public bool disposeDownloadHandlerOnDispose { get; set; }

        public bool disposeUploadHandlerOnDispose { get; set; }

        public DownloadHandler downloadHandler { get; set; }

        public UploadHandler uploadHandler { get; set; }

        public bool isModifiable
        {
            get { return !this.m_Sent; }
        }

        public bool isDone
        {
            get
            {
                lock (this.m_Lock)
                {
                    return this.m_Result != Result.InProgress;
                }
            }
        }

        public long responseCode
        {
            get
            {
                lock (this.m_Lock)
                {
                    return this.m_ResponseCode;
                }
            }
        }

        public string error
        {
            get
            {
                lock (this.m_Lock)
                {
                    return this.m_Error;
                }
            }
        }

        public Result result
        {
            get
            {
                lock (this.m_Lock)
                {
                    return this.m_Result;
                }
            }
        }

        /// <summary>A system-level failure (no connection, timeout, unreadable file); HTTP error statuses do not count.</summary>
        public bool isNetworkError
        {
            get
            {
                Result r = this.result;
                return r == Result.ConnectionError || r == Result.DataProcessingError;
            }
        }

        public bool isError
        {
            get { return this.isNetworkError; }
        }

        public bool isHttpError
        {
            get { return this.result == Result.ProtocolError; }
        }

        /// <summary>
        /// m_DownloadedBytes is written only in Finish, so this stays 0 while the request runs and
        /// then jumps to the whole body length, unlike Unity, which counts bytes as they arrive.
        /// </summary>
        public ulong downloadedBytes
        {
            get
            {
                lock (this.m_Lock)
                {
                    return this.m_DownloadedBytes;
                }
            }
        }

        /// <summary>
        /// This is 0 until the request is done and then the full upload length; Unity counts bytes
        /// as they are sent.
        /// </summary>
        public ulong uploadedBytes
        {
            get { return this.isDone && this.uploadHandler != null && this.uploadHandler.data != null ? (ulong)this.uploadHandler.data.Length : 0UL; }
        }

        /// <summary>
        /// Both progress values are -1 before sending, 0 while running and 1 once done; unlike
        /// Unity, which reports the fraction moved so far, no value in between is ever given.
        /// </summary>
        public float downloadProgress
        {
            get { return this.isDone ? 1f : (this.m_Sent ? 0f : -1f); }
        }

        public float uploadProgress
        {
            get { return this.isDone ? 1f : (this.m_Sent ? 0f : -1f); }
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        }

        public static UnityWebRequest Delete(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbDELETE);
        }

        public static UnityWebRequest Head(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbHEAD);
        }

        public static UnityWebRequest Put(string uri, byte[] bodyData)
        {
            return new UnityWebRequest(uri, kHttpVerbPUT, new DownloadHandlerBuffer(), new UploadHandlerRaw(bodyData));
        }

        public static UnityWebRequest Put(string uri, string bodyData)
        {
            return Put(uri, Encoding.UTF8.GetBytes(bodyData ?? string.Empty));
        }

        /// <summary>A form-encoded POST of the string, as the engine sends it.</summary>
        public static UnityWebRequest Post(string uri, string postData)
        {
            UploadHandlerRaw upload = new UploadHandlerRaw(string.IsNullOrEmpty(postData) ? null : Encoding.UTF8.GetBytes(Uri.EscapeDataString(postData)));
            upload.contentType = "application/x-www-form-urlencoded";
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), upload);
        }

        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> field in formFields)
            {
                if (sb.Length > 0)
                {
                    sb.Append('&');
                }
                sb.Append(Uri.EscapeDataString(field.Key)).Append('=').Append(Uri.EscapeDataString(field.Value ?? string.Empty));
            }
            UploadHandlerRaw upload = new UploadHandlerRaw(Encoding.UTF8.GetBytes(sb.ToString()));
            upload.contentType = "application/x-www-form-urlencoded";
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), upload);
        }

        public static string EscapeURL(string s)
        {
            return s == null ? null : Uri.EscapeDataString(s);
        }

        public static string UnEscapeURL(string s)
        {
            return s == null ? null : Uri.UnescapeDataString(s);
        }

        public void SetRequestHeader(string name, string value)
        {
            if (this.m_Sent)
            {
                throw new InvalidOperationException("UnityWebRequest has already been sent; its headers cannot be altered");
            }
            this.m_RequestHeaders[name] = value;
        }

        public string GetRequestHeader(string name)
        {
            string value;
            return this.m_RequestHeaders.TryGetValue(name, out value) ? value : null;
        }

        public string GetResponseHeader(string name)
        {
            lock (this.m_Lock)
            {
                string value;
                return this.m_ResponseHeaders != null && this.m_ResponseHeaders.TryGetValue(name, out value) ? value : null;
            }
        }

        public Dictionary<string, string> GetResponseHeaders()
        {
            lock (this.m_Lock)
            {
                return this.m_ResponseHeaders != null ? new Dictionary<string, string>(this.m_ResponseHeaders) : null;
            }
        }

        /// <summary>Starts the request on a Task; the returned operation is done when it finishes.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (this.m_Sent)
            {
                throw new InvalidOperationException("UnityWebRequest has already been sent; it cannot be sent again");
            }
            this.m_Sent = true;
            this.m_Cancel = this.timeout > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(this.timeout)) : new CancellationTokenSource();
            CancellationToken token = this.m_Cancel.Token;
            Task.Run(() => this.Run(token));
            return new UnityWebRequestAsyncOperation(this);
        }

        public UnityWebRequestAsyncOperation Send()
        {
            return this.SendWebRequest();
        }

        public void Abort()
        {
            if (this.m_Cancel != null && !this.isDone)
            {
                this.m_Cancel.Cancel();
            }
        }

        private static string LocalPathOf(string url)
        {
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(url).LocalPath;
            }
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return Path.IsPathRooted(url) ? url : null;
        }

        private async Task Run(CancellationToken token)
        {
            try
            {
                if (string.IsNullOrEmpty(this.url))
                {
                    this.Finish(Result.DataProcessingError, 0, "No URL specified", null, null);
                    return;
                }
                string localPath = LocalPathOf(this.url);
                if (localPath != null)
                {
                    this.RunFile(localPath);
                    return;
                }
                if (!this.url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !this.url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    this.Finish(Result.ConnectionError, 0, "Cannot resolve destination host", null, null);
                    return;
                }
                using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(this.method), this.url))
                {
                    if (this.uploadHandler != null && this.uploadHandler.data != null)
                    {
                        request.Content = new ByteArrayContent(this.uploadHandler.data);
                        string contentType = this.uploadHandler.contentType ?? "application/octet-stream";
                        string headerType;
                        if (this.m_RequestHeaders.TryGetValue("Content-Type", out headerType))
                        {
                            contentType = headerType;
                        }
                        request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                    }
                    foreach (KeyValuePair<string, string> header in this.m_RequestHeaders)
                    {
                        if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value) && request.Content != null)
                        {
                            request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        }
                    }
                    using (HttpResponseMessage response = await s_Client.SendAsync(request, token).ConfigureAwait(false))
                    {
                        byte[] body = await response.Content.ReadAsByteArrayAsync(token).ConfigureAwait(false);
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers)
                        {
                            headers[h.Key] = string.Join(", ", h.Value);
                        }
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers)
                        {
                            headers[h.Key] = string.Join(", ", h.Value);
                        }
                        int code = (int)response.StatusCode;
                        if (code >= 400)
                        {
                            this.Finish(Result.ProtocolError, code, "HTTP/1.1 " + code + " " + response.ReasonPhrase, body, headers);
                        }
                        else
                        {
                            this.Finish(Result.Success, code, null, body, headers);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                this.Finish(Result.ConnectionError, 0, this.timeout > 0 ? "Request timeout" : "Request aborted", null, null);
            }
            catch (HttpRequestException e)
            {
                this.Finish(Result.ConnectionError, 0, e.Message, null, null);
            }
            catch (Exception e)
            {
                this.Finish(Result.DataProcessingError, 0, e.Message, null, null);
            }
        }

        private void RunFile(string path)
        {
            if (!File.Exists(path))
            {
                this.Finish(Result.ConnectionError, 0, "Cannot connect to destination host", null, null);
                return;
            }
            if (string.Equals(this.method, kHttpVerbPUT, StringComparison.OrdinalIgnoreCase) && this.uploadHandler != null)
            {
                File.WriteAllBytes(path, this.uploadHandler.data ?? new byte[0]);
                this.Finish(Result.Success, 0, null, null, null);
                return;
            }
            this.Finish(Result.Success, 0, null, File.ReadAllBytes(path), null);
        }

        private void Finish(Result result, long code, string error, byte[] body, Dictionary<string, string> headers)
        {
            if (body != null && this.downloadHandler != null && !string.Equals(this.method, kHttpVerbHEAD, StringComparison.OrdinalIgnoreCase))
            {
                this.downloadHandler.StandInReceive(body);
            }
            else if (this.downloadHandler != null)
            {
                this.downloadHandler.StandInFinish();
            }
            if (this.uploadHandler != null)
            {
                this.uploadHandler.progress = 1f;
            }
            lock (this.m_Lock)
            {
                this.m_ResponseCode = code;
                this.m_Error = error;
                this.m_ResponseHeaders = headers;
                this.m_DownloadedBytes = body != null ? (ulong)body.Length : 0UL;
                this.m_Result = result;
            }
        }

        public void Dispose()
        {
            this.Abort();
            if (this.disposeDownloadHandlerOnDispose && this.downloadHandler != null)
            {
                this.downloadHandler.Dispose();
            }
            if (this.disposeUploadHandlerOnDispose && this.uploadHandler != null)
            {
                this.uploadHandler.Dispose();
            }
            if (this.m_Cancel != null)
            {
                this.m_Cancel.Dispose();
                this.m_Cancel = null;
            }
        }
    }
}
