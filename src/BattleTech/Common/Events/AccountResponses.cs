/*
 * Reply shapes of the account service, read from JSON with Newtonsoft.Json, where each
 * JsonProperty maps a camelCase key onto its property. Each type adds its own fields to the error
 * flag, code and text it inherits from ParadoxResponseBase. The three session replies share one
 * shape, a ParadoxSession, and the profile replies carry only the username. The file replies carry
 * the size written or the bytes read.
 */
using Newtonsoft.Json;

namespace BattleTech.Common.Events
{
    // Replies of the account service (BattleTechParadoxAPI).

    public class CreateParadoxSessionResponse : ParadoxResponseBase
    {
        [JsonProperty("session")]
        public ParadoxSession Session { get; set; }
    }

    public class QueryParadoxSessionResponse : ParadoxResponseBase
    {
        [JsonProperty("session")]
        public ParadoxSession Session { get; set; }
    }

    public class AuthenticateParadoxSessionResponse : ParadoxResponseBase
    {
        [JsonProperty("session")]
        public ParadoxSession Session { get; set; }
    }

    public class GetBasicAccountInformationResponse : ParadoxResponseBase
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// A reply without this key leaves it at false, so an unverified account and a missing
        /// field look the same.
        /// </summary>
        [JsonProperty("isEmailVerified")]
        public bool IsEmailVerified { get; set; }
    }

    public class GetParadoxAccountDetailsResult : ParadoxResponseBase
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("details")]
        public ParadoxUserDetails Details { get; set; }
    }

    public class CreateParadoxAccountResponse : ParadoxResponseBase
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }
    }

    public class GetParadoxGameProfileResponse : ParadoxResponseBase
    {
        [JsonProperty("username")]
        public string Username { get; set; }
    }

    public class CreateParadoxGameProfileResponse : ParadoxResponseBase
    {
        [JsonProperty("username")]
        public string Username { get; set; }
    }

    public class UpdateParadoxGameProfileResponse : ParadoxResponseBase
    {
        [JsonProperty("username")]
        public string Username { get; set; }
    }

    public class WriteFileParadoxResponse : ParadoxResponseBase
    {
        /// <summary>
        /// Kept as long so a size above int.MaxValue (2,147,483,647 bytes) still fits.
        /// </summary>
        [JsonProperty("size")]
        public long Size { get; set; }
    }

    /// <summary>
    /// A streamed reply: Data holds the blob's bytes, FilePath the key it was read from.
    /// </summary>
    public class ReadFileParadoxResponse : ParadoxResponseBase
    {
        /// <summary>
        /// Unlike every other reply here, FilePath and Data carry no JsonProperty, so any JSON
        /// mapping of them falls back to the property names themselves.
        /// </summary>
        public string FilePath { get; set; }

        public byte[] Data { get; set; }
    }
}
