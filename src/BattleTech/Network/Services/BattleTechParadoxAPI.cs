/*
 * Wraps the Paradox account, game-profile and file endpoints as calls that return nothing. Each
 * public method fills a request object, builds its route with the inherited GetRoute, and hands
 * both to an inherited Request overload. Results arrive through that base machinery, not from
 * these methods. Most calls go on the Paradox channel with an optional dictionary of string pairs.
 * The blob methods instead pass HTTPRequestOptions, with the route as a path override. Routes
 * resolve against GetBaseRouteUri, and ConfigurePipeline adds ParadoxAuth to this service's
 * pipeline.
 */
using BattleTech.Common;
using BattleTech.Common.Events;
using BattleTech.Common.Models;
using BattleTech.Network.Services.Pipeline;
using System;
using System.Collections.Generic;
using System.IO;

namespace BattleTech.Network.Services
{
    [ZENVORIA.Scripting.Attributes.ScriptBinding("paradox")]
    public class BattleTechParadoxAPI : BaseServiceAPI
    {
        private static readonly ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("Network.Core");

        /// <summary>
        /// Static and shared by every instance. Game-profile and blob requests copy it into their
        /// Namespace property, so changing it affects every request built afterwards.
        /// </summary>
        public static string Namespace = "battletech";
        public static string UserAgent = "battletech/1.0";

        public BattleTechParadoxAPI(ServicesServerPool serverPool) : base(serverPool)
        { }

        /// <summary>
        /// The request object carries no fields. The credentials travel only in the Email/Pepper
        /// dictionary passed to Request, the same shape that QueryHAWKSession and
        /// GetBasicAccountInfo use.
        /// </summary>
        public void CreateHAWKSession(string email, string pepper)
        {
            CreateParadoxSessionAsync req = new CreateParadoxSessionAsync();
            string route = GetRoute(req);
            Request<CreateParadoxSessionAsync, CreateParadoxSessionResponse>(req, false, route, ChannelEnum.Paradox, new Dictionary<string, string>
            {
                {"Email", email },
                {"Pepper", pepper }
            });
        }

        /// <summary>
        /// Takes the same inputs and builds the same dictionary as CreateHAWKSession; only the
        /// request and response types differ, and so does the route.
        /// </summary>
        public void QueryHAWKSession(string email, string pepper)
        {
            QueryParadoxSessionAsync req = new QueryParadoxSessionAsync();
            string route = GetRoute(req);
            Request<QueryParadoxSessionAsync, QueryParadoxSessionResponse>(req, false, route, ChannelEnum.Paradox, new Dictionary<string, string>
            {
                {"Email", email },
                {"Pepper", pepper }
            });
        }

        /// <summary>
        /// Neither the request nor the call carries anything that identifies the account.
        /// </summary>
        public void GetAccountDetails()
        {
            GetParadoxAccountDetailsAsync req = new GetParadoxAccountDetailsAsync();
            string route = GetRoute(req);
            Request<GetParadoxAccountDetailsAsync, GetParadoxAccountDetailsResult>(req, false, route, ChannelEnum.Paradox, null);
        }

        /// <summary>
        /// dateOfBirth keeps only its calendar date, zero-padded: 5 March 1990 at any time of day
        /// becomes 1990-03-05, and its time and Kind are dropped. newsletterSubscription maps
        /// straight to MarketingPermission and defaults to false.
        /// </summary>
        public void CreateAccount(string email, string password, string country, DateTime dateOfBirth, bool newsletterSubscription = false)
        {
            CreateParadoxAccountAsync req = new CreateParadoxAccountAsync()
            {
                Email = email,
                Password = password,
                Details = new ParadoxUserDetails()
                {
                    Country = country,
                    // YYYY-MM-DD
                    DateOfBirth = string.Format("{0:D4}-{1:D2}-{2:D2}", dateOfBirth.Year, dateOfBirth.Month, dateOfBirth.Day)
                },
                Options = new ParadoxUserOptions()
                {
                    MarketingPermission = newsletterSubscription
                }
            };

            // Unlike the session calls, the credentials are carried in the request object itself,
            // so no dictionary is passed.
            string route = GetRoute(req);
            Request<CreateParadoxAccountAsync, CreateParadoxAccountResponse>(req, false, route, ChannelEnum.Paradox, null);
        }

        /// <summary>
        /// The token goes only under the Session key, not into the request object.
        /// </summary>
        public void AuthenticateSession(string sessionToken)
        {
            AuthenticateParadoxSessionAsync req = new AuthenticateParadoxSessionAsync();
            string route = GetRoute(req);
            Request<AuthenticateParadoxSessionAsync, AuthenticateParadoxSessionResponse>(req, false, route, ChannelEnum.Paradox, new Dictionary<string, string>
            {
                {"Session", sessionToken }
            });
        }

        public void GetGameProfile(string accountId)
        {
            // there currently is no param used either by the API nor the server
            GetParadoxGameProfileAsync req = new GetParadoxGameProfileAsync() { Namespace=Namespace };
            string route = GetRoute(req);
            Request<GetParadoxGameProfileAsync, GetParadoxGameProfileResponse>(req, false, route, ChannelEnum.Paradox, null);
        }

        /// <summary>
        /// The new callsign is sent as Username under the shared Namespace. CreateGameProfile
        /// builds the same shape; only the request type, and therefore the route, differs.
        /// </summary>
        public void UpdateGameProfile(string newCallsign)
        {
            UpdateParadoxGameProfileAsync req = new UpdateParadoxGameProfileAsync() { Namespace = Namespace, Username = newCallsign };
            string route = GetRoute(req);
            Request<UpdateParadoxGameProfileAsync, UpdateParadoxGameProfileResponse>(req, false, route, ChannelEnum.Paradox, null);
        }

        public void CreateGameProfile(string callsign)
        {
            CreateParadoxGameProfileAsync req = new CreateParadoxGameProfileAsync() { Namespace = Namespace, Username = callsign };
            string route = GetRoute(req);
            Request<CreateParadoxGameProfileAsync, CreateParadoxGameProfileResponse>(req, false, route, ChannelEnum.Paradox, null);
        }

        /// <summary>
        /// The request object only shapes the route from Namespace and FilePath; the stream is what
        /// Request sends. The options overload is used here, with the route as PathOverride and no
        /// channel argument.
        /// </summary>
        public void WriteBlob(string key, Stream data)
        {
            WriteFileParadoxAsync req = new WriteFileParadoxAsync() { Namespace = Namespace, FilePath = key };
            string route = GetRoute(req);
            Request<WriteFileParadoxAsync, WriteFileParadoxResponse>(data, new HTTPRequestOptions() { PathOverride = route });
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and defers to the Stream overload, so the route and
        /// the sending path are identical.
        /// </summary>
        public void WriteBlob(string key, byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            WriteBlob(key, stream);
        }

        /// <summary>
        /// IsStreamed marks the response as streamed. The key is also copied into FilePath
        /// metadata, so it accompanies the request apart from the route.
        /// </summary>
        public void ReadBlob(string key)
        {
            ReadFileParadoxAsync req = new ReadFileParadoxAsync() { Namespace = Namespace, FilePath = key };
            string route = GetRoute(req);
            Request<ReadFileParadoxAsync, ReadFileParadoxResponse>(req, new HTTPRequestOptions() { PathOverride = route, IsStreamed = true, Metadata = new Dictionary<string, string> { { "FilePath", key } } });
        }

        /// <summary>
        /// passwordHash is sent under the Pepper key, the same key the session calls use for their
        /// pepper argument.
        /// </summary>
        public void ResendAccountVerification(string email, string passwordHash)
        {
            ResendParadoxAccountVerificationAsync req = new ResendParadoxAccountVerificationAsync();
            string route = GetRoute(req);
            Request<ResendParadoxAccountVerificationAsync, ParadoxResponseBase>(req, false, route, ChannelEnum.Paradox, new Dictionary<string, string>
            {
                {"Email", email },
                {"Pepper", passwordHash }
            });
        }

        public void GetBasicAccountInfo(string email = null, string pepper = null)
        {
            GetBasicAccountInformationAsync req = new GetBasicAccountInformationAsync();
            string route = GetRoute(req);
            // Credentials are attached only when both are given. If just one is non-null, the call
            // goes out with no dictionary, exactly as in the no-argument case.
            if (email != null && pepper != null)
            {
                Request<GetBasicAccountInformationAsync, GetBasicAccountInformationResponse>(req, false, route, ChannelEnum.Paradox, new Dictionary<string, string>
                {
                    {"Email", email },
                    {"Pepper", pepper }
                });
            }
            else
            {
                Request<GetBasicAccountInformationAsync, GetBasicAccountInformationResponse>(req, false, route, ChannelEnum.Paradox, null);
            }
        }

        /// <summary>
        /// Adds only the ParadoxAuth stage; the play-by-post service enables a different set.
        /// </summary>
        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            ParadoxAuth.Enable(pipeline);
        }

        protected override Uri GetBaseRouteUri()
        {
            // A configured account URL setting overrides the build-based choice below.
            Uri setting = ServicesServerPool.GetSettingUri(ServicesServerPool.ACCOUNT_URL_SETTING);
            if (setting != null) return setting;
            // Only a BuildTag of exactly "Release" selects the production root. Every other tag,
            // including null, falls to the sandbox path.
            switch (BuildTag)
            {
                case "Release":
                    return new Uri(@"https://api.paradoxplaza.com/");
                default:
                    return new Uri(@"https://api.paradoxplaza.com/sandbox");
            }
        }
    }
}
