/*
 * Request types for an account service, one per endpoint. ServiceStack's Route attribute binds
 * each type to a URL path and HTTP verb, and Newtonsoft's JsonProperty sets the lower-case JSON
 * names of the body fields. Types with no members carry no body fields of their own.
 */
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    // Requests of the account service (BattleTechParadoxAPI). Credentials travel in headers that
    // ParadoxAuth adds from the request metadata, not in these bodies.

    [Route("/accounts/sessions", "POST")]
    public class CreateParadoxSessionAsync
    {
    }

    /// <summary>
    /// This one shares the POST verb with the other session requests, so only the path tells them
    /// apart.
    /// </summary>
    [Route("/accounts/sessions/current", "POST")]
    public class QueryParadoxSessionAsync
    {
    }

    [Route("/accounts/sessions/authenticate", "POST")]
    public class AuthenticateParadoxSessionAsync
    {
    }

    /// <summary>
    /// Among the /accounts routes, only this one uses GET.
    /// </summary>
    [Route("/accounts/details", "GET")]
    public class GetParadoxAccountDetailsAsync
    {
    }

    [Route("/accounts/basic", "POST")]
    public class GetBasicAccountInformationAsync
    {
    }

    [Route("/accounts/verification", "POST")]
    public class ResendParadoxAccountVerificationAsync
    {
    }

    [Route("/accounts", "POST")]
    public class CreateParadoxAccountAsync
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("details")]
        public ParadoxUserDetails Details { get; set; }

        [JsonProperty("options")]
        public ParadoxUserOptions Options { get; set; }
    }

    public class ParadoxUserDetails
    {
        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// This is a plain string, and no date type or format check is applied to it here.
        /// </summary>
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }
    }

    public class ParadoxUserOptions
    {
        [JsonProperty("marketingPermission")]
        public bool MarketingPermission { get; set; }
    }

    [Route("/gameprofiles/{Namespace}", "GET")]
    public class GetParadoxGameProfileAsync
    {
        /// <summary>
        /// This fills the {Namespace} placeholder of the route.
        /// </summary>
        public string Namespace { get; set; }
    }

    /// <summary>
    /// This has the same path as the GET and PUT profile requests, so the verb alone tells the
    /// three apart.
    /// </summary>
    [Route("/gameprofiles/{Namespace}", "POST")]
    public class CreateParadoxGameProfileAsync
    {
        public string Namespace { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }
    }

    [Route("/gameprofiles/{Namespace}", "PUT")]
    public class UpdateParadoxGameProfileAsync
    {
        public string Namespace { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }
    }

    [Route("/files/{Namespace}/{FilePath}", "PUT")]
    public class WriteFileParadoxAsync
    {
        public string Namespace { get; set; }

        /// <summary>
        /// This fills the {FilePath} placeholder, and this type declares no property for file
        /// content.
        /// </summary>
        public string FilePath { get; set; }
    }

    [Route("/files/{Namespace}/{FilePath}", "GET")]
    public class ReadFileParadoxAsync
    {
        public string Namespace { get; set; }

        public string FilePath { get; set; }
    }
}
