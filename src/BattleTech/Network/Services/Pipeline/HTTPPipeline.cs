/*
 * Turns typed request DTOs into BestHTTP requests and their replies back into typed DTOs. Send
 * serializes the DTO, and Enqueue builds the request and its handle, then starts it at once or
 * queues it on its channel. Start raises BeforeRequest, sends, and raises AfterRequest. OnFinished
 * raises BeforeResponse, builds the reply DTO, raises AfterResponse and passes the DTO to Deliver.
 * Failures before a DTO exists go through Fail, which reports an ErrorResponse and builds an empty
 * DTO marked as failed. The ending paths shown all pass through Finish, which drops the handle and
 * frees its channel for the next queued request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BattleTech.Common.Events;
using BattleTech.Common.Json;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using BestHTTP;
using Newtonsoft.Json;
using ServiceStack;
using ZENVORIA.Logging;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Sends request DTOs as JSON over HTTP (BestHTTP) and turns the replies into response DTOs.
    /// The stages hooked on the four events (auth headers, signing, error escalation) run around
    /// each request; a handler returning false stops the request (before) or the reply (after).
    /// Ordered requests of one channel are sent one after another; replies go to
    /// options.Callback when given, otherwise through CallbackDispatcher.Publish.
    /// </summary>
    public class HTTPPipeline : IPipeline, IStreamingPipeline
    {
        private static readonly ILog logger = Logger.GetLogger("BattleTech.Services");

        /// <summary>
        /// Static, so one counter numbers the handles of every pipeline instance; the first handle
        /// gets id 1.
        /// </summary>
        private static ulong nextHandleId = 1;

        private readonly string name;
        private readonly ServicesServerPool serverPool;
        private readonly JsonSerializerSettings jsonSettings;
        /// <summary>
        /// Handles sent or queued but not yet finished, keyed by id; CloseHandle looks them up here
        /// and Finish removes them.
        /// </summary>
        private readonly Dictionary<ulong, HTTPOperationHandle> openHandles = new Dictionary<ulong, HTTPOperationHandle>();
        /// <summary>
        /// Start actions of ordered requests that are waiting for their channel, oldest first.
        /// </summary>
        private readonly Dictionary<ChannelEnum, Queue<Action>> waitingByChannel = new Dictionary<ChannelEnum, Queue<Action>>();
        /// <summary>
        /// A channel stays here from StartNextOrdered until Finish of its request, so at most one
        /// ordered request per channel is in flight; unordered requests never touch this set.
        /// </summary>
        private readonly HashSet<ChannelEnum> busyChannels = new HashSet<ChannelEnum>();

        /// <summary>
        /// Handlers return false to stop the pipeline; Raise calls them in subscription order and
        /// stops at the first false.
        /// </summary>
        public event HTTPEventHandler<HTTPRequestEventArgs> BeforeRequest;
        public event HTTPEventHandler<HTTPRequestEventArgs> AfterRequest;
        public event HTTPEventHandler<HTTPResponseEventArgs> BeforeResponse;
        public event HTTPEventHandler<HTTPResponseEventArgs> AfterResponse;

        public HTTPPipeline(string name, ServicesServerPool serverPool)
        {
            this.name = name;
            this.serverPool = serverPool;
            // Null members are left out of the request JSON and skipped when reading replies.
            this.jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            this.jsonSettings.Converters.Add(new IPAddressConverter());
            this.jsonSettings.Converters.Add(new IPEndPointConverter());
            CallbackDispatcher.RegisterPipeline(this);
        }

        public string Name
        {
            get { return this.name; }
        }

        public HTTPOperationHandle Send<TRequest, TResponse>(TRequest request, HTTPRequestOptions options)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            // The request DTO is sent as UTF-8 JSON; for GET requests Enqueue drops this body
            // again.
            string body = JsonConvert.SerializeObject(request, this.jsonSettings);
            return Enqueue<TRequest, TResponse>(Encoding.UTF8.GetBytes(body), "application/json", options);
        }

        public void Send<TRequest, TResponse>(Stream uploadRequestStream, HTTPRequestOptions options)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            byte[] data;
            using (var copy = new MemoryStream())
            {
                // The whole stream, from its current position on, is read into memory and sent as
                // one octet-stream body; unlike the DTO overload, no handle is returned.
                uploadRequestStream.CopyTo(copy);
                data = copy.ToArray();
            }
            Enqueue<TRequest, TResponse>(data, "application/octet-stream", options);
        }

        public bool CloseHandle(ulong id)
        {
            HTTPOperationHandle handle;
            // An unknown or already finished id gives false.
            if (!this.openHandles.TryGetValue(id, out handle))
            {
                return false;
            }
            this.openHandles.Remove(id);
            // Marking the handle complete makes Start or OnFinished, whichever runs next for it,
            // end it through Finish instead of sending or delivering.
            handle.IsComplete = true;
            if (handle.Request != null && !handle.Request.IsDone)
            {
                handle.Abort();
            }
            return true;
        }

        private HTTPOperationHandle Enqueue<TRequest, TResponse>(byte[] body, string contentType, HTTPRequestOptions options)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            // With null options the defaults (ordered, Channel0) have no PathOverride, so the
            // check below throws.
            options = options ?? new HTTPRequestOptions();
            if (string.IsNullOrEmpty(options.PathOverride))
            {
                throw new InvalidOperationException(string.Format("{0}: no route for {1}", this.name, typeof(TRequest).Name));
            }

            // PathOverride must be an absolute URL, because the Uri constructor throws for a
            // relative one.
            var httpRequest = new HTTPRequest(new Uri(options.PathOverride), GetMethod(typeof(TRequest)));
            // GET requests are sent without a body.
            httpRequest.RawData = httpRequest.MethodType == HTTPMethods.Get ? null : body;
            httpRequest.SetHeader("Content-Type", contentType);
            httpRequest.SetHeader("Accept", "application/json");

            var handle = new HTTPOperationHandle(nextHandleId++, httpRequest, this)
            {
                RequestType = typeof(TRequest),
                ResponseType = typeof(TResponse),
                IsOrdered = options.IsOrdered,
                Channel = options.Channel,
                Options = options,
                Metadata = options.Metadata ?? new Dictionary<string, string>()
            };
            this.openHandles[handle.Id] = handle;
            CallbackDispatcher.RegisterHandle<TResponse>(handle);

            Action start = () => Start<TResponse>(handle);
            // Unordered requests start at once and bypass the channel queue.
            if (!options.IsOrdered)
            {
                start();
                return handle;
            }

            Queue<Action> waiting;
            if (!this.waitingByChannel.TryGetValue(options.Channel, out waiting))
            {
                waiting = new Queue<Action>();
                this.waitingByChannel.Add(options.Channel, waiting);
            }
            // The action is queued first; StartNextOrdered runs it only if the channel is idle,
            // otherwise it waits for Finish of the request in flight.
            waiting.Enqueue(start);
            StartNextOrdered(options.Channel);
            return handle;
        }

        private void StartNextOrdered(ChannelEnum channel)
        {
            if (this.busyChannels.Contains(channel))
            {
                return;
            }
            Queue<Action> waiting;
            if (!this.waitingByChannel.TryGetValue(channel, out waiting) || waiting.Count == 0)
            {
                return;
            }
            // The busy mark is set before the action runs because Start can finish the handle at
            // once (closed or rejected), and Finish needs the mark to release the channel.
            this.busyChannels.Add(channel);
            waiting.Dequeue()();
        }

        private void Start<TResponse>(HTTPOperationHandle handle) where TResponse : class, new()
        {
            // A handle closed while it waited in the queue is finished without being sent, which
            // also frees its channel.
            if (handle.IsComplete)
            {
                Finish(handle);
                return;
            }
            var requestArgs = new HTTPRequestEventArgs(handle.Request, handle.RequestType, handle.ResponseType, handle.Metadata);
            // A stage returning false fails the request with code request-rejected, and nothing is
            // sent.
            if (!Raise(this.BeforeRequest, requestArgs))
            {
                Fail<TResponse>(handle, "request-rejected", "The request was stopped before it was sent.");
                return;
            }
            handle.Tries++;
            // The callback is set before Send so that the reply, or the lack of one, reaches
            // OnFinished.
            handle.Request.Callback = (original, response) => OnFinished<TResponse>(handle, response);
            handle.Request.Send();
            // AfterRequest runs when Send returns, not when the reply arrives, and its result is
            // ignored.
            Raise(this.AfterRequest, requestArgs);
        }

        private void OnFinished<TResponse>(HTTPOperationHandle handle, HTTPResponse response) where TResponse : class, new()
        {
            handle.Response = response;
            if (handle.IsComplete)
            {
                Finish(handle);
                return;
            }
            if (response == null)
            {
                // With no response at all, the reason is the request's exception message, or the
                // name of its state when there is no exception.
                string reason = handle.Request.Exception != null ? handle.Request.Exception.Message : handle.Request.State.ToString();
                Fail<TResponse>(handle, "no-connection", string.Format("{0} could not reach {1}: {2}", this.name, handle.Request.Uri, reason));
                return;
            }

            var responseArgs = new HTTPResponseEventArgs(response, handle.Request, handle.RequestType, handle.ResponseType);
            // For example, the signature stage returns false for a reply whose X-Signature does
            // not match, which fails the request with response-rejected.
            if (!Raise(this.BeforeResponse, responseArgs))
            {
                Fail<TResponse>(handle, "response-rejected", "The reply was rejected by the pipeline.");
                return;
            }

            TResponse dto;
            // Streamed replies are not parsed: the raw bytes go to a Data property and the
            // FilePath metadata to FilePath, each only where the DTO has a writable property of a
            // matching type.
            if (handle.Options.IsStreamed)
            {
                dto = new TResponse();
                SetMember(dto, "Data", response.Data);
                if (handle.Metadata.ContainsKey("FilePath"))
                {
                    SetMember(dto, "FilePath", handle.Metadata["FilePath"]);
                }
            }
            else
            {
                try
                {
                    string text = response.DataAsText;
                    // An empty body gives a default DTO; error replies are parsed too, so the
                    // server's error body can fill the DTO before it is marked.
                    dto = string.IsNullOrEmpty(text) ? new TResponse() : JsonConvert.DeserializeObject<TResponse>(text, this.jsonSettings);
                }
                catch (Exception e)
                {
                    Fail<TResponse>(handle, "bad-response", string.Format("Unreadable reply for {0}: {1}", handle.ResponseType.Name, e.Message));
                    return;
                }
            }
            // A 404, for example, marks the DTO with code http-404 and the response message.
            if (!response.IsSuccess)
            {
                MarkError(dto, "http-" + response.StatusCode, response.Message);
            }

            // A false result here ends the request with no delivery and no error report from this
            // pipeline.
            if (!Raise(this.AfterResponse, responseArgs))
            {
                Finish(handle);
                return;
            }
            Deliver(handle, dto);
        }

        private void Fail<TResponse>(HTTPOperationHandle handle, string code, string message) where TResponse : class, new()
        {
            // Each failure is logged and reported as an ErrorResponse, but the DTO is delivered
            // only when it could be marked failed or a direct callback waits; otherwise dispatcher
            // listeners of that DTO type get nothing.
            logger.LogWarning(message);
            TResponse dto = new TResponse();
            bool marked = MarkError(dto, code, message);
            CallbackDispatcher.Publish(new ErrorResponse { RequestType = handle.RequestType.Name, Message = message });
            if (marked || handle.Options.Callback != null)
            {
                Deliver(handle, dto);
            }
            else
            {
                Finish(handle);
            }
        }

        private void Deliver<TResponse>(HTTPOperationHandle handle, TResponse dto) where TResponse : class, new()
        {
            // Finish runs first, so the next ordered request of the channel has already started
            // when the callback runs.
            Finish(handle);
            if (handle.Options.Callback != null)
            {
                handle.Options.Callback(dto);
            }
            else
            {
                CallbackDispatcher.Publish(dto, handle.Id);
            }
        }

        private void Finish(HTTPOperationHandle handle)
        {
            handle.IsComplete = true;
            this.openHandles.Remove(handle.Id);
            // Only ordered handles touch the channel, and the next queued request starts only if
            // this call removed the busy mark.
            if (handle.IsOrdered && this.busyChannels.Remove(handle.Channel))
            {
                StartNextOrdered(handle.Channel);
            }
        }

        private bool Raise<TArgs>(HTTPEventHandler<TArgs> handlers, TArgs args) where TArgs : EventArgs
        {
            if (handlers == null)
            {
                return true;
            }
            // Each handler is invoked on its own so its bool result can be checked; handlers after
            // the first false are not called.
            foreach (HTTPEventHandler<TArgs> handler in handlers.GetInvocationList().Cast<HTTPEventHandler<TArgs>>())
            {
                if (!handler(this, args))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Marks a reply DTO as failed: the account replies through IsError/ErrorCode/ErrorMessage,
        /// the ComStar replies through BaseResponse. Returns false for DTOs with neither.
        /// </summary>
        private static bool MarkError(object dto, string code, string message)
        {
            var baseResponse = dto as BaseResponse;
            if (baseResponse != null)
            {
                baseResponse.Success = false;
                // When no message is given, the code goes into the error list instead.
                baseResponse.Errors.Add(message ?? code);
                return true;
            }
            var accountResponse = dto as ParadoxResponseBase;
            if (accountResponse == null)
            {
                return false;
            }
            accountResponse.IsError = true;
            // Code and message the server already put in the reply are kept and only empty ones
            // are filled, so a reply whose ErrorCode is set keeps it rather than getting http-403.
            if (string.IsNullOrEmpty(accountResponse.ErrorCode))
            {
                accountResponse.ErrorCode = code;
            }
            if (string.IsNullOrEmpty(accountResponse.ErrorMessage))
            {
                accountResponse.ErrorMessage = message;
            }
            return true;
        }

        private static bool SetMember(object target, string member, object value)
        {
            PropertyInfo property = target.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance);
            // A missing, read-only or type-mismatched property is skipped without error; a null
            // value passes the type check.
            if (property == null || !property.CanWrite || (value != null && !property.PropertyType.IsInstanceOfType(value)))
            {
                return false;
            }
            property.SetValue(target, value, null);
            return true;
        }

        private static HTTPMethods GetMethod(Type requestType)
        {
            // RouteTypeAttribute wins and is looked up with inheritance; otherwise the first verb
            // of a Route attribute declared on the type itself is used.
            var routeType = requestType.GetCustomAttributes(typeof(RouteTypeAttribute), true).FirstOrDefault() as RouteTypeAttribute;
            string verb = null;
            if (routeType != null)
            {
                verb = routeType.RouteType.ToString();
            }
            else
            {
                var route = requestType.GetCustomAttributes(typeof(RouteAttribute), false).FirstOrDefault() as RouteAttribute;
                if (route != null && !string.IsNullOrEmpty(route.Verbs))
                {
                    // Verbs "GET, POST", for example, gives GET.
                    verb = route.Verbs.Split(',')[0].Trim();
                }
            }
            // No attribute, or a verb other than GET, PUT or DELETE (PATCH, for example), gives
            // POST; case does not matter.
            switch ((verb ?? "POST").ToUpperInvariant())
            {
                case "GET":
                    return HTTPMethods.Get;
                case "PUT":
                    return HTTPMethods.Put;
                case "DELETE":
                    return HTTPMethods.Delete;
                default:
                    return HTTPMethods.Post;
            }
        }
    }
}
