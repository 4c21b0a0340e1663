/*
 * Turns game analytics events into Paradox analytics reports. InterpretBTEvent picks a path
 * according to which event fields are set, and for session start and end it rewrites the caller's
 * AnalyticsEventInfo. SendSessionEvent then packs the event into a report with one data entry,
 * sent on the Paradox channel. Events with no user, or of an unhandled kind, never reach the
 * network; the supplied handler gets a made-up Ok result instead. Routes come from a local
 * GetRoute that fills {Name} placeholders from request properties and joins the result to an
 * analytics base URI.
 */
using BattleTech.Common;
using BattleTech.Common.Events;
using BattleTech.Common.Models;
using BattleTech.Network.Services.Pipeline;
using BattleTech.Network.Services.Types;
using ZENVORIA.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace BattleTech.Network.Services
{
    public class ParadoxAnalyticsAPI : BaseServiceAPI
    {
        /// <summary>
        /// Registration for OnAnalyticsResponse made in the constructor; Dispose destroys it and
        /// clears the field.
        /// </summary>
        Callback<ReportParadoxAnalyticsResponse> GetAnalyticsResponseHandle;

        /// <summary>
        /// May be null. Every path that reports back checks it first, so with a null handler
        /// results are simply dropped.
        /// </summary>
        private Action<ReportParadoxAnalyticsResponse> responseHandler;

        static private ILog logger = Logger.GetLogger("Analytics.PRILALIO");

        public ParadoxAnalyticsAPI(ServicesServerPool serverPool, Action<ReportParadoxAnalyticsResponse> responseHandler) : base(serverPool)
        {
            this.responseHandler = responseHandler;
            GetAnalyticsResponseHandle = Callback<ReportParadoxAnalyticsResponse>.Create(OnAnalyticsResponse);
        }

        void OnAnalyticsResponse(ReportParadoxAnalyticsResponse response)
        {
            if (responseHandler != null)
            {
                responseHandler(response);
            }
        }

        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            SHA256HMACValidation.Enable(pipeline);
            BattleTechErrorEscalation.Enable(pipeline);
        }

        /// <summary>
        /// The checks run in order, so an event with both StartType and EndType set is reported
        /// only as a start. Events named login and create_account are sent as they are only when
        /// neither type is set.
        /// </summary>
        public void InterpretBTEvent(AnalyticsEventInfo info)
        {
            // dont know of a valid reason we would even send this
            // but involves hitting the API for no reason
            if (String.IsNullOrEmpty(info.UserId))
            {
                // An empty or null UserId short-circuits before any other field is read.
                FeignSuccess();
                return;
            }

            if (info.StartType != null)
            {
                SendSessionStart(info);
            }
            else if (info.EndType != null)
            {
                SendSessionEnd(info);
            }
            else if (info.EventName == "login" || info.EventName == "create_account")
            {
                SendSessionEvent(info);
            }
            else
            {
                // Any other event is acknowledged without being sent.
                FeignSuccess();
            }
        }

        /// <summary>
        /// Runs synchronously, so the handler is called before InterpretBTEvent returns.
        /// </summary>
        void FeignSuccess()
        {
            if (responseHandler != null)
            {
                responseHandler(new ReportParadoxAnalyticsResponse()
                {
                    Result = "Ok"
                });
            }
        }

        /// <summary>
        /// Mutates the caller's info. PRILALIOId is cleared, EventName is replaced, and "loadtype"
        /// overwrites any existing value under that key.
        /// </summary>
        void SendSessionStart(AnalyticsEventInfo info)
        {
            // PRILALIO API doesnt like having PRILALIO AccountId on start events
            info.PRILALIOId = string.Empty;
            info.EventName = "start_game";
            // StartType.Value cannot fail here, because InterpretBTEvent calls this only when
            // StartType is non-null.
            info.values["loadtype"] = info.StartType.Value.ToString();

            SendSessionEvent(info);
        }

        /// <summary>
        /// Like SendSessionStart, this writes into the caller's info: EventName and the exit_type
        /// and session_length keys are overwritten. The caller guarantees EndType, but FloatValue
        /// is not checked and must hold a value.
        /// </summary>
        void SendSessionEnd(AnalyticsEventInfo info)
        {
            info.EventName = "exit_game";
            info.values["exit_type"] = info.EndType.Value.ToString();
            info.values["session_length"] = info.FloatValue.Value.ToString();

            SendSessionEvent(info);
        }

        void SendSessionEvent(AnalyticsEventInfo info)
        {
            // Each pair becomes its own one-entry dictionary, so the report carries an array of
            // single-key objects rather than one merged object. For example, loadtype=A plus foo=B
            // becomes [{loadtype:A},{foo:B}].
            List<Dictionary<string, object>> values = new List<Dictionary<string, object>>();
            foreach (KeyValuePair<string, string> kvp in info.values)
            {
                values.Add(BuildKeyValue(kvp.Key, kvp.Value));
            }

            // Every report holds exactly one data entry. platformType is derived from the Unity
            // platform and device codes.
            ReportParadoxAnalyticsAsync req = new ReportParadoxAnalyticsAsync()
            {
                meta = new ParadoxAnalyticsMetaData()
                {
                    paradoxAccountId = info.PRILALIOId,
                    universe = info.Universe,
                    userId = info.UserId,
                    applicationSessionId = info.SessionIDString,
                    applicationVersion = info.ApplicationVersion,
                    platformType = UnityRuntimePlatformToString(info.Platform, info.DeviceType)
                },
                data = new ParadoxAnalyticsDataEntry[]
                {
                    new ParadoxAnalyticsDataEntry()
                    {
                        timestamp = info.ClientTime,
                        eventName = info.EventName,
                        keyValues = values.ToArray()
                    }
                }
            };

            string route = GetRoute(req);
            // GetRoute here resolves to this class's own private version, so the analytics base
            // URI is used.
            Request<ReportParadoxAnalyticsAsync, ReportParadoxAnalyticsResponse>(req, false, route, ChannelEnum.Paradox, null);
        }

        /// <summary>
        /// The base is disposed first. The null check makes repeated Dispose calls skip the
        /// callback teardown.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (GetAnalyticsResponseHandle == null)
            {
                return;
            }

            GetAnalyticsResponseHandle.Destroy();
            GetAnalyticsResponseHandle = null;
        }

        // Same as the default implementation, except we use the 'universe' value instead of battletech
        string GetRoute<TRequest>(TRequest request)
        {
            // Uses the compile-time TRequest, not the runtime type of request, to find the Route
            // attribute and the properties.
            Type requestType = typeof(TRequest);
            RouteAttribute route = requestType.GetCustomAttributes(typeof(RouteAttribute), false).FirstOrDefault() as RouteAttribute;

            PropertyInfo[] properties = requestType.GetProperties();

            // Without a Route attribute the error is logged and null is returned, and
            // SendSessionEvent passes that null route on as it is.
            if (route == null)
            {
                logger.LogError(requestType.Name + " does not have a defined route.");
                return null;
            }
            string path = route.Path;

            // Matches each {Name} placeholder. The matches are taken from the unchanged path, so
            // replacements inside the loop do not disturb the iteration.
            Regex pathParsing = new Regex(@"(\{[^\}]+\})");
            foreach (Match match in pathParsing.Matches(path))
            {
                string fullMatch = match.Value;
                string parameterName = fullMatch.Trim(new char[] { '{', '}' });
                // Property lookup is exact and case-sensitive.
                PropertyInfo parameterProperty = properties.FirstOrDefault((p) => p.Name.Equals(parameterName));

                // A missing or non-string property is logged and its placeholder is left in the
                // path untouched.
                if (parameterProperty == null)
                {
                    logger.LogError(string.Format("Tried to find property {0} on request {1} but could not locate.", parameterName, requestType.Name));
                    continue;
                }

                if (parameterProperty.PropertyType != typeof(string))
                {
                    logger.LogError(string.Format("Property {0} on request {1} is a non-string type.", parameterName, requestType.Name));
                    continue;
                }

                // A null property value makes Replace remove the placeholder, so /a/{X}/b becomes
                // /a//b.
                string value = parameterProperty.GetValue(request, new object[] { }) as string;
                path = path.Replace(fullMatch, value);
            }

            Uri paradoxAPIURI = GetParadoxAPIURI();
            return CombineUris(paradoxAPIURI, path).AbsoluteUri;
        }

        Uri GetParadoxAPIURI()
        {
            // A configured analytics URL setting wins. Otherwise only a BuildTag of "Release"
            // picks the production base, and any other tag picks the sandbox one.
            Uri setting = ServicesServerPool.GetSettingUri(ServicesServerPool.ANALYTICS_URL_SETTING);
            if (setting != null) return setting;
            switch (BuildTag)
            {
                case "Release":
                    return new Uri("https://opstm.paradoxplaza.com/v2/battletech");
                default:
                    return new Uri("https://opstm.paradoxplaza.com/v2/sandbox/battletech");
            }
        }

        /// <summary>
        /// Wraps a single pair in a new dictionary and stores the value as it is.
        /// </summary>
        Dictionary<string, object> BuildKeyValue(string key, object value)
        {
            var d = new Dictionary<string, object>
            {
                { key, value }
            };

            return d;
        }

        /// <summary>
        /// The route should start with a slash. With base path /v2/x and route /events the path
        /// becomes /v2/x/events, resolved against the base's scheme and host; a route of events
        /// would give /v2/xevents.
        /// </summary>
        private static Uri CombineUris(Uri url, string path)
        {
            var basePath = url.AbsolutePath;

            // This is because it should be a keyword append to a url instead of a path come.  Default paradox
            // route unfortunately has a base path of "/" instead of ""
            if (basePath.Equals("/", StringComparison.OrdinalIgnoreCase))
            {
                basePath = path;
            }
            else
            {
                basePath += path;
            }

            return new Uri(url, basePath);
        }

        /// <summary>
        /// Unlisted platform codes, such as 8, map to "unknown". device is consulted only for the
        /// three WSA codes.
        /// </summary>
        private static string UnityRuntimePlatformToString(int platform, int device)
        {
            // Refer to RuntimePlatform enum in Unity.engine
            switch (platform)
            {
                case 0: //OSXEditor
                case 1: //OSXPlayer
                case 3: //OSXWebPlayer
                case 4: //OSXDashboardPlayer
                    return "osx";
                case 2: //WindowsPlayer
                case 5: //WindowsEditor
                case 7: //WindowsWebPlayer
                    return "windows";
                case 9: //PS3
                case 25: //PS4
                    return "ps";
                case 10: //XBOX360
                    return "xbox360";
                case 13: //LinuxPlayer
                    return "linux";
                case 17: //WebGLPlayer
                    return "webgl";
                case 18: //WSAPlayerX86
                case 19: //WSAPlayerX64
                case 20: //WSAPlayerARM
                    // Any device code other than 1 or 2 is reported as desktop.
                    switch (device)
                    {
                        case 1:
                            return "uwp_mobile";
                        case 2:
                            return "uwp_console";
                        default:
                            return "uwp_desktop";
                    }
                case 21: //WP8Player
                    return "windows_phone";
                case 23: //TizenPlayer	
                    return "tizen";
                case 24: //PSP2	
                    return "vita";
                case 26: //PSM	
                    return "psm";
                case 27: //XboxOne	
                    return "xboxone";
                case 28: //SamsungTVPlayer	
                    return "samsung_tv";
                case 30: //WiiU	
                    return "wiiu";
                default:
                    return "unknown";
            }
        }
    }
}
