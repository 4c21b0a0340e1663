// Stand-in for the BestHTTP library's HTTPRequest: a request description sent through System.Net.Http, its callback run on the main thread.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace BestHTTP
{
    public class HTTPRequest : IDisposable
    {
        private readonly Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        private CancellationTokenSource cancellation;
        private volatile HTTPRequestStates state = HTTPRequestStates.Initial;

        public HTTPRequest(Uri uri)
            : this(uri, HTTPMethods.Get, HTTPManager.KeepAliveDefaultValue, null)
        {
        }

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback)
            : this(uri, HTTPMethods.Get, HTTPManager.KeepAliveDefaultValue, callback)
        {
        }

        public HTTPRequest(Uri uri, bool isKeepAlive, OnRequestFinishedDelegate callback)
            : this(uri, HTTPMethods.Get, isKeepAlive, callback)
        {
        }

        public HTTPRequest(Uri uri, HTTPMethods methodType)
            : this(uri, methodType, HTTPManager.KeepAliveDefaultValue, null)
        {
        }

        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
            : this(uri, methodType, HTTPManager.KeepAliveDefaultValue, callback)
        {
        }

        public HTTPRequest(Uri uri, HTTPMethods methodType, bool isKeepAlive, OnRequestFinishedDelegate callback)
        {
            this.Uri = uri;
            this.MethodType = methodType;
            this.IsKeepAlive = isKeepAlive;
            this.Callback = callback;
            this.Timeout = HTTPManager.RequestTimeout;
            this.ConnectTimeout = HTTPManager.ConnectTimeout;
            this.DisableCache = HTTPManager.IsCachingDisabled;
        }

        public Uri Uri { get; set; }

        public HTTPMethods MethodType { get; set; }

        /// <summary>Body bytes; when null, added fields are sent url-encoded instead.</summary>
        public byte[] RawData { get; set; }

        public bool IsKeepAlive { get; set; }

        public bool DisableCache { get; set; }

        public TimeSpan Timeout { get; set; }

        /// <summary>
        /// Never read in this stub, so it has no effect; BestHTTP uses it as the limit for
        /// establishing the connection.
        /// </summary>
        public TimeSpan ConnectTimeout { get; set; }

        public OnRequestFinishedDelegate Callback { get; set; }

        public object Tag { get; set; }

        public HTTPRequestStates State
        {
            get { return this.state; }
            internal set { this.state = value; }
        }

        public HTTPResponse Response { get; internal set; }

        public Exception Exception { get; internal set; }

        public bool IsDone
        {
            get
            {
                HTTPRequestStates s = this.state;
                return s >= HTTPRequestStates.Finished;
            }
        }

        // ---- Headers and fields ----

        public void AddHeader(string name, string value)
        {
            List<string> values;
            if (!this.headers.TryGetValue(name, out values))
            {
                values = new List<string>();
                this.headers[name] = values;
            }
            values.Add(value);
        }

        public void SetHeader(string name, string value)
        {
            this.headers[name] = new List<string> { value };
        }

        public bool RemoveHeader(string name)
        {
            return this.headers.Remove(name);
        }

        public bool HasHeader(string name)
        {
            return this.headers.ContainsKey(name);
        }

        public List<string> GetHeaderValues(string name)
        {
            List<string> values;
            return this.headers.TryGetValue(name, out values) ? values : null;
        }

        public string GetFirstHeaderValue(string name)
        {
            List<string> values = this.GetHeaderValues(name);
            return values != null && values.Count > 0 ? values[0] : null;
        }

        internal IEnumerable<KeyValuePair<string, List<string>>> Headers
        {
            get { return this.headers; }
        }

        public void AddField(string fieldName, string value)
        {
            this.fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void ClearForm()
        {
            this.fields.Clear();
        }

        /// <summary>The body that will be sent: RawData, or the fields url-encoded, or null.</summary>
        public byte[] GetEntityBody()
        {
            if (this.RawData != null)
            {
                return this.RawData;
            }
            if (this.fields.Count == 0)
            {
                return null;
            }
            var sb = new StringBuilder();
            for (int i = 0; i < this.fields.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append('&');
                }
                sb.Append(Uri.EscapeDataString(this.fields[i].Key));
                sb.Append('=');
                sb.Append(Uri.EscapeDataString(this.fields[i].Value ?? string.Empty));
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        internal bool HasFormFields
        {
            get { return this.RawData == null && this.fields.Count > 0; }
        }

        // ---- Sending ----

        public HTTPRequest Send()
        {
            return HTTPManager.SendRequest(this);
        }

        /// <summary>Cancels the transfer; the callback then runs with State Aborted and a null response.</summary>
        public void Abort()
        {
            CancellationTokenSource cts = this.cancellation;
            if (this.IsDone)
            {
                return;
            }
            this.state = HTTPRequestStates.Aborted;
            if (cts != null)
            {
                cts.Cancel();
            }
        }

        internal CancellationToken BeginTransfer()
        {
            this.cancellation = new CancellationTokenSource();
            if (this.Timeout > TimeSpan.Zero)
            {
                // The timer starts when sending begins and so covers connecting too, while
                // BestHTTP counts Timeout only once the connection is established.
                this.cancellation.CancelAfter(this.Timeout);
            }
            return this.cancellation.Token;
        }

        public void Dispose()
        {
            CancellationTokenSource cts = this.cancellation;
            this.cancellation = null;
            if (cts != null)
            {
                cts.Dispose();
            }
        }
    }
}
