// Stand-in for the BestHTTP library's HTTPManager and HTTPUpdateDelegator: requests run on tasks through System.Net.Http; results are handed to their callbacks on the main thread each frame.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace BestHTTP
{
    public static class HTTPManager
    {
        private struct Completion
        {
            public HTTPRequest request;
            public HTTPRequestStates state;
            public HTTPResponse response;
            public Exception exception;
        }

        private static readonly object sync = new object();
        private static readonly List<Completion> completions = new List<Completion>();
        private static HttpClient client;

        public static bool KeepAliveDefaultValue { get; set; } = true;

        public static bool IsCachingDisabled { get; set; } = true;

        public static byte MaxConnectionPerServer { get; set; } = 4;

        public static TimeSpan RequestTimeout { get; set; } = TimeSpan.FromSeconds(60);

        public static TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);

        public static string UserAgent { get; set; }

        private static HttpClient Client
        {
            get
            {
                lock (sync)
                {
                    if (client == null)
                    {
                        var handler = new SocketsHttpHandler
                        {
                            ConnectTimeout = ConnectTimeout,
                            MaxConnectionsPerServer = Math.Max(1, (int)MaxConnectionPerServer)
                        };
                        client = new HttpClient(handler);
                        client.Timeout = Timeout.InfiniteTimeSpan;
                    }
                    return client;
                }
            }
        }

        public static HTTPRequest SendRequest(string url, OnRequestFinishedDelegate callback)
        {
            return SendRequest(new HTTPRequest(new Uri(url), HTTPMethods.Get, callback));
        }

        public static HTTPRequest SendRequest(string url, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            return SendRequest(new HTTPRequest(new Uri(url), methodType, callback));
        }

        /// <summary>Starts the transfer on a task; the request's callback runs from OnUpdate once it is done.</summary>
        public static HTTPRequest SendRequest(HTTPRequest request)
        {
            request.State = HTTPRequestStates.Queued;
            HTTPUpdateDelegator.CheckInstance();
            CancellationToken token = request.BeginTransfer();
            request.State = HTTPRequestStates.Processing;
            Task.Run(() => ExecuteAsync(request, token));
            return request;
        }

        private static async Task ExecuteAsync(HTTPRequest request, CancellationToken token)
        {
            var completion = new Completion { request = request };
            try
            {
                using (HttpRequestMessage message = BuildMessage(request))
                using (HttpResponseMessage reply = await Client.SendAsync(message, HttpCompletionOption.ResponseContentRead, token).ConfigureAwait(false))
                {
                    byte[] data = await reply.Content.ReadAsByteArrayAsync(token).ConfigureAwait(false);
                    var headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                    CopyHeaders(reply.Headers, headers);
                    CopyHeaders(reply.Content.Headers, headers);
                    var response = new HTTPResponse(request, (int)reply.StatusCode, reply.ReasonPhrase ?? string.Empty, headers, data);
                    response.VersionMajor = reply.Version.Major;
                    response.VersionMinor = Math.Max(0, reply.Version.Minor);
                    completion.response = response;
                    completion.state = HTTPRequestStates.Finished;
                }
            }
            catch (OperationCanceledException e)
            {
                completion.state = request.State == HTTPRequestStates.Aborted ? HTTPRequestStates.Aborted : HTTPRequestStates.TimedOut;
                completion.exception = completion.state == HTTPRequestStates.Aborted ? null : e;
            }
            catch (Exception e)
            {
                completion.state = request.State == HTTPRequestStates.Aborted ? HTTPRequestStates.Aborted : HTTPRequestStates.Error;
                completion.exception = e;
            }
            lock (sync)
            {
                completions.Add(completion);
            }
        }

        private static HttpRequestMessage BuildMessage(HTTPRequest request)
        {
            var message = new HttpRequestMessage(ToHttpMethod(request.MethodType), request.Uri);
            byte[] body = request.GetEntityBody();
            if (body != null)
            {
                message.Content = new ByteArrayContent(body);
                if (request.HasFormFields)
                {
                    message.Content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
                }
            }
            foreach (KeyValuePair<string, List<string>> header in request.Headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                {
                    message.Content.Headers.Remove(header.Key);
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            if (!request.IsKeepAlive)
            {
                message.Headers.ConnectionClose = true;
            }
            // No response cache is kept here; DisableCache only adds a no-cache header, while in
            // BestHTTP it decides whether its local cache is used.
            if (request.DisableCache && !message.Headers.Contains("Cache-Control"))
            {
                message.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };
            }
            if (!string.IsNullOrEmpty(UserAgent) && !message.Headers.Contains("User-Agent"))
            {
                message.Headers.TryAddWithoutValidation("User-Agent", UserAgent);
            }
            return message;
        }

        private static HttpMethod ToHttpMethod(HTTPMethods method)
        {
            switch (method)
            {
                case HTTPMethods.Head:
                    return HttpMethod.Head;
                case HTTPMethods.Post:
                    return HttpMethod.Post;
                case HTTPMethods.Put:
                    return HttpMethod.Put;
                case HTTPMethods.Delete:
                    return HttpMethod.Delete;
                case HTTPMethods.Patch:
                    return HttpMethod.Patch;
                case HTTPMethods.Merge:
                    return new HttpMethod("MERGE");
                case HTTPMethods.Options:
                    return HttpMethod.Options;
                default:
                    return HttpMethod.Get;
            }
        }

        private static void CopyHeaders(HttpHeaders from, Dictionary<string, List<string>> to)
        {
            foreach (KeyValuePair<string, IEnumerable<string>> header in from)
            {
                List<string> values;
                if (!to.TryGetValue(header.Key, out values))
                {
                    values = new List<string>();
                    to[header.Key] = values;
                }
                values.AddRange(header.Value);
            }
        }

        /// <summary>Hands finished requests to their callbacks; called each frame by HTTPUpdateDelegator.</summary>
        public static void OnUpdate()
        {
            Completion[] done;
            lock (sync)
            {
                if (completions.Count == 0)
                {
                    return;
                }
                done = completions.ToArray();
                completions.Clear();
            }
            for (int i = 0; i < done.Length; i++)
            {
                HTTPRequest request = done[i].request;
                request.Response = done[i].response;
                request.Exception = done[i].exception;
                request.State = done[i].state;
                request.Dispose();
                if (request.Callback == null)
                {
                    continue;
                }
                try
                {
                    request.Callback(request, done[i].response);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        /// <summary>Drops pending callbacks and the shared client.</summary>
        public static void OnQuit()
        {
            lock (sync)
            {
                completions.Clear();
                if (client != null)
                {
                    client.Dispose();
                    client = null;
                }
            }
        }
    }

    public class HTTPUpdateDelegator : MonoBehaviour
    {
        public static HTTPUpdateDelegator Instance { get; private set; }

        public static bool IsCreated
        {
            get { return Instance != null; }
        }

        public static void CheckInstance()
        {
            if (Instance != null)
            {
                return;
            }
            var go = new GameObject("HTTP Update Delegator");
            UnityEngine.Object.DontDestroyOnLoad(go);
            Instance = go.AddComponent<HTTPUpdateDelegator>();
        }

        private void Update()
        {
            HTTPManager.OnUpdate();
        }

        private void OnApplicationQuit()
        {
            HTTPManager.OnQuit();
        }
    }
}
