// Stand-in for the BestHTTP library's HTTPResponse: status, headers and body of a finished request.
using System;
using System.Collections.Generic;
using System.Text;

namespace BestHTTP
{
    public class HTTPResponse
    {
        private string dataAsText;

        public HTTPResponse(HTTPRequest request, int statusCode, string message, Dictionary<string, List<string>> headers, byte[] data)
        {
            this.baseRequest = request;
            this.StatusCode = statusCode;
            this.Message = message;
            this.Headers = headers ?? new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            this.Data = data;
            // The HTTP version is fixed at 1.1 in this stub, while BestHTTP reads it from the
            // response's status line.
            this.VersionMajor = 1;
            this.VersionMinor = 1;
        }

        public HTTPRequest baseRequest { get; private set; }

        public int VersionMajor { get; internal set; }

        public int VersionMinor { get; internal set; }

        public int StatusCode { get; private set; }

        public string Message { get; private set; }

        public bool IsSuccess
        {
            get { return (this.StatusCode >= 200 && this.StatusCode < 300) || this.StatusCode == 304; }
        }

        public bool IsFromCache
        {
            // Always false in this stub, while BestHTTP reports true when the response came from
            // its local cache.
            get { return false; }
        }

        public Dictionary<string, List<string>> Headers { get; private set; }

        public byte[] Data { get; private set; }

        /// <summary>Body decoded as UTF-8 (empty for no body).</summary>
        public string DataAsText
        {
            get
            {
                if (this.dataAsText == null)
                {
                    this.dataAsText = this.Data == null ? string.Empty : Encoding.UTF8.GetString(this.Data);
                }
                return this.dataAsText;
            }
        }

        public List<string> GetHeaderValues(string name)
        {
            List<string> values;
            return this.Headers.TryGetValue(name, out values) ? values : null;
        }

        public string GetFirstHeaderValue(string name)
        {
            List<string> values = this.GetHeaderValues(name);
            return values != null && values.Count > 0 ? values[0] : null;
        }

        public bool HasHeader(string name)
        {
            return this.Headers.ContainsKey(name);
        }
    }
}
