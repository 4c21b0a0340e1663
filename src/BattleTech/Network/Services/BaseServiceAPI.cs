/*
 * Abstract base for service clients that send typed requests over an HTTP pipeline built against a
 * shared server pool. The constructor builds the pipeline, hands it to the derived
 * ConfigurePipeline, and then creates error and warning callbacks that log whatever they receive.
 * The Request overloads resolve the target URL from the request type's RouteAttribute before
 * passing the request to the pipeline. They fill {Name} placeholders from string properties and
 * prefix a scheme, host and port taken from the pool. Dispose destroys the two callbacks only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BattleTech.Common.Json;
using BattleTech.Common.Models;
using BattleTech.Network.Services.Pipeline;
using BattleTech.Network.Services.Types;
using ZENVORIA.Logging;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Network.Services
{
    /// <summary>
    // Base class for managing access to an API network for a specific service component
    /// </summary>
    public abstract class BaseServiceAPI : IDisposable
    {
        /// <summary>
        // Static logging instance
        /// </summary>
        private static readonly ILog logger = Logger.GetLogger("BattleTech.Services");

        #region Properties

        private readonly JsonSerializerSettings _jsonSettings;
        private readonly ServicesServerPool _serverPool;
        private readonly IPipeline _pipeline;

        public IPipeline Pipeline
        {
            get { return _pipeline; }
        }

        /// <summary>
        /// Reads the BT_BUILD_TAG environment variable on every access and falls back to "Release"
        /// when it is unset.
        /// </summary>
        protected static string BuildTag => Environment.GetEnvironmentVariable("BT_BUILD_TAG") ?? "Release";

        protected bool HasServers
        {
            get { return _serverPool.HasServers(); }
        }

        #endregion

        protected BaseServiceAPI(ServicesServerPool serverPool)
        {
            // Hold onto reference
            _serverPool = serverPool;

            // Adds the IPAddressConverter and IPEndPointConverter to the serializer settings held
            // by this instance.
            _jsonSettings = new JsonSerializerSettings();
            _jsonSettings.Converters.Add(new IPAddressConverter());
            _jsonSettings.Converters.Add(new IPEndPointConverter());

            // Create pipeline
            _pipeline = new HTTPPipeline(string.Format("[{0}] HTTP Pipeline", GetType().Name), serverPool);
            // ConfigurePipeline runs from the base constructor, so a derived override sees its own
            // field initializers applied but not the rest of its constructor body.
            ConfigurePipeline(_pipeline);

            // Create generic callbacks
            m_ErrorResponse = Callback<ErrorResponse>.Create(OnErrorResponse);
            m_WarningResponse = Callback<WarningResponse>.Create(OnWarningResponse);
        }

        private Callback<ErrorResponse> m_ErrorResponse;

        private Callback<WarningResponse> m_WarningResponse;

        private void OnWarningResponse(WarningResponse obj)
        {
            logger.LogWarning(obj.Message);
        }

        private void OnErrorResponse(ErrorResponse error)
        {
            logger.LogError(error.RequestType + ": " + error.Message);
        }

        protected abstract void ConfigurePipeline(IPipeline pipeline);

        #region API Routing

        protected virtual HTTPOperationHandle Request<TRequest, TResponse>(TRequest request, bool isOrdered = true, string pathOverride = null, ChannelEnum channel = ChannelEnum.Channel0, Dictionary<string, string> metadata = null)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            // An empty or null pathOverride falls back to GetRoute, so the URL is rebuilt from the
            // RouteAttribute and from whichever server the pool returns on this call.
            var options = new HTTPRequestOptions {IsOrdered = isOrdered, PathOverride = (String.IsNullOrEmpty(pathOverride) ? GetRoute(request) : pathOverride), Channel = channel, Metadata = metadata};
            var operation = _pipeline.Send<TRequest, TResponse>(request, options);

            return operation;
        }

        /// <summary>
        /// Unlike the overload above, the options go to the pipeline unchanged: no route is
        /// computed and no operation handle is returned to the caller.
        /// </summary>
        protected virtual void Request<TRequest, TResponse>(TRequest request, HTTPRequestOptions options)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            _pipeline.Send<TRequest, TResponse>(request, options);
        }

        protected virtual void Request<TRequest, TResponse>(System.IO.Stream streamingData, HTTPRequestOptions options)
            where TRequest : class, new()
            where TResponse : class, new()
        {
            // Only pipelines that also implement IStreamingPipeline accept raw stream data; with
            // any other pipeline the request is logged as an error and dropped.
            var streamingPipeline = _pipeline as IStreamingPipeline;
            if (streamingPipeline == null)
            {
                logger.LogError("Streaming is not supported on the current HTTP pipeline.");
                return;
            }

            streamingPipeline.Send<TRequest, TResponse>(streamingData, options);
        }

        #endregion

        public virtual void Dispose()
        {
            // Both callbacks are nulled after they are destroyed, so a second Dispose returns here
            // and does nothing.
            if (null == m_ErrorResponse || null == m_WarningResponse)
            {
                return;
            }

            m_ErrorResponse.Destroy();
            m_WarningResponse.Destroy();
            m_ErrorResponse = null;
            m_WarningResponse = null;
        }

        /// <summary>
        /// Looks up the route parameters and constructs the route based on the attributes attached to the <typeparamref name="TRequest"/>.
        /// </summary>
        protected virtual string GetRoute<TRequest>(TRequest request)
        {
            var type = typeof (TRequest);
            // Only the first RouteAttribute declared directly on the type is used, because
            // inherited attributes are not searched.
            var routeAttribute = type.GetCustomAttributes(typeof(RouteAttribute), false).FirstOrDefault() as RouteAttribute;
            var properties = type.GetProperties();

            if (routeAttribute == null)
            {
                logger.LogError(type.Name + " does not have a defined route.");
                return null;
            }

            var path = routeAttribute.Path;

            // Matches each {Name} placeholder; for example, path "/games/{GameId}" with GameId =
            // "abc" becomes "/games/abc".
            var regex = new Regex(@"(\{[^\}]+\})");
            var matches = regex.Matches(path);
            foreach (Match match in matches)
            {
                var value = match.Value;

                var parameterName = value.Trim('{', '}');
                var property = properties.FirstOrDefault(p => p.Name.Equals(parameterName));
                // A placeholder with no matching property, or with a non-string property, is
                // logged and left in the path unchanged.
                if (property == null)
                {
                    logger.LogError(string.Format("Tried to find property {0} on request {1} but could not locate.", parameterName, type.Name));
                    continue;
                }

                if (property.PropertyType != typeof (string))
                {
                    logger.LogError(string.Format("Property {0} on request {1} is a non-string type.", parameterName, type.Name));
                    continue;
                }

                // If the property value is null, string.Replace with a null replacement removes
                // the placeholder, so "/games/{GameId}" becomes "/games/".
                var parameterValue = property.GetValue(request, null) as string;
                path = path.Replace(value, parameterValue);
            }

            var baseUrl = GetBaseRouteUri();
            // Returns the AbsoluteUri of the combined URI; when no server is available,
            // GetBaseRouteUri throws instead of this method returning null.
            return CombineUris(baseUrl, path).AbsoluteUri;
        }

        private static Uri CombineUris(Uri url, string path)
        {
            var basePath = url.AbsolutePath;
            // A base path of "/" is replaced by the route path, and any other base path has the
            // route appended; for example, "/api" + "/games" gives "/api/games".
            if (!basePath.Equals("/", StringComparison.InvariantCultureIgnoreCase))
            {
                basePath += path;
            }
            else
            {
                basePath = path;
            }

            return new Uri(url, basePath);
        }

        protected virtual Uri GetBaseRouteUri()
        {
            var server = _serverPool.GetServer();
            if (server == null)
            {
                throw new Exception("No servers available for request.");
            }

            // The scheme is https when the server is secure and http otherwise, and the path is
            // always "/", so CombineUris takes its replace branch for this base.
            var url = new Uri(string.Format("http{2}://{0}:{1}/", server.Hostname, server.Port, (server.IsSecure ? "s" : string.Empty)));
            return url;
        }
    }
}
