// Stand-in base for the game's web services (account, game services, analytics, moderation): a small HTTP server on 127.0.0.1 (HttpListener) that routes requests to the stand-in and signs its JSON replies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace LocalServices
{
    /// <summary>
    /// One request as a stand-in sees it.
    /// </summary>
    public class ServiceRequest
    {
        public string Method { get; set; }

        public string Path { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public byte[] Body { get; set; }

        public string BodyText
        {
            get { return this.Body == null ? string.Empty : Encoding.UTF8.GetString(this.Body); }
        }

        public JsonNode Json
        {
            get
            {
                string text = this.BodyText;
                if (string.IsNullOrWhiteSpace(text))
                {
                    return new JsonObject();
                }
                return JsonNode.Parse(text);
            }
        }

        public string Header(string name)
        {
            string value;
            return this.Headers.TryGetValue(name, out value) ? value : null;
        }
    }

    /// <summary>
    /// A reply: status, content type and bytes.
    /// </summary>
    public class ServiceReply
    {
        public int Status { get; set; }

        public string ContentType { get; set; }

        public byte[] Body { get; set; }

        public static ServiceReply Json(int status, JsonNode body)
        {
            return new ServiceReply { Status = status, ContentType = "application/json", Body = Encoding.UTF8.GetBytes(body == null ? "{}" : body.ToJsonString()) };
        }

        public static ServiceReply Bytes(byte[] data)
        {
            return new ServiceReply { Status = 200, ContentType = "application/octet-stream", Body = data };
        }

        public static ServiceReply Error(int status, string code, string message)
        {
            return Json(status, new JsonObject { ["isError"] = true, ["errorCode"] = code, ["errorMessage"] = message });
        }
    }

    /// <summary>
    /// Serves one stand-in on http://127.0.0.1:PORT/ (port 0 = a free port). Requests carrying an
    /// X-Signature header are checked (HMAC-SHA256 of the body with the key of the setting
    /// BT_SERVICES_HMAC_KEY, default "local"); replies are signed the same way.
    /// </summary>
    public abstract class LocalHttpService : IDisposable
    {
        public const string SIGNATURE_HEADER = "X-Signature";

        private HttpListener listener;
        private Thread thread;
        private readonly object sync = new object();

        public int Port { get; private set; }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + this.Port + "/"; }
        }

        public bool IsRunning
        {
            get { return this.listener != null && this.listener.IsListening; }
        }

        /// <summary>Every request served, in order ("METHOD /path").</summary>
        public List<string> RequestLog { get; } = new List<string>();

        public void Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            this.Port = port;
            this.listener = new HttpListener();
            this.listener.Prefixes.Add(this.BaseUrl);
            this.listener.Start();
            this.thread = new Thread(Loop) { IsBackground = true, Name = GetType().Name };
            this.thread.Start();
        }

        public void Stop()
        {
            if (this.listener == null)
            {
                return;
            }
            try
            {
                this.listener.Stop();
                this.listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            this.listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Loop()
        {
            HttpListener current = this.listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            ServiceReply reply;
            try
            {
                var request = new ServiceRequest
                {
                    Method = context.Request.HttpMethod.ToUpperInvariant(),
                    Path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath),
                    Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                };
                foreach (string name in context.Request.Headers.AllKeys)
                {
                    request.Headers[name] = context.Request.Headers[name];
                }
                using (var body = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(body);
                    request.Body = body.ToArray();
                }
                lock (this.RequestLog)
                {
                    this.RequestLog.Add(request.Method + " " + request.Path);
                }
                string signature = request.Header(SIGNATURE_HEADER);
                if (!string.IsNullOrEmpty(signature) && !string.Equals(signature, Sign(request.Body), StringComparison.OrdinalIgnoreCase))
                {
                    reply = ServiceReply.Error(400, "bad-signature", "The request signature does not match its body.");
                }
                else
                {
                    lock (this.sync)
                    {
                        reply = Handle(request) ?? ServiceReply.Error(404, "not-found", "No route " + request.Method + " " + request.Path);
                    }
                }
            }
            catch (JsonException e)
            {
                reply = ServiceReply.Error(400, "bad-input", e.Message);
            }
            catch (Exception e)
            {
                reply = ServiceReply.Error(500, "server-error", e.Message);
            }
            try
            {
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                byte[] data = reply.Body ?? new byte[0];
                context.Response.Headers[SIGNATURE_HEADER] = Sign(data);
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception e) when (e is HttpListenerException || e is InvalidOperationException || e is ObjectDisposedException)
            {
                // The listener was stopped while the reply was being written.
            }
        }

        /// <summary>Answers one request, or null for "no such route". Calls are serialized.</summary>
        protected abstract ServiceReply Handle(ServiceRequest request);

        public static string Sign(byte[] data)
        {
            string key = Environment.GetEnvironmentVariable("BT_SERVICES_HMAC_KEY");
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? "local" : key)))
            {
                return Convert.ToHexString(hmac.ComputeHash(data ?? new byte[0])).ToLowerInvariant();
            }
        }

        protected static string[] Segments(string path)
        {
            return path.Trim('/').Split('/');
        }
    }
}
