using System;
using System.Security.Cryptography;
using System.Text;
using ZENVORIA.Logging;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Pipeline stage that signs each request body with HMAC-SHA256 (X-Signature header, lower
    /// case hex) and checks the signature of replies that carry one; a reply whose signature does
    /// not match is dropped. The key is the setting BT_SERVICES_HMAC_KEY (default "local").
    /// </summary>
    public static class SHA256HMACValidation
    {
        public const string SIGNATURE_HEADER = "X-Signature";
        public const string KEY_SETTING = "BT_SERVICES_HMAC_KEY";

        private static readonly ILog logger = Logger.GetLogger("BattleTech.Services");

        public static void Enable(IPipeline pipeline)
        {
            pipeline.BeforeRequest += OnBeforeRequest;
            pipeline.BeforeResponse += OnBeforeResponse;
        }

        public static string Sign(byte[] data)
        {
            string key = Environment.GetEnvironmentVariable(KEY_SETTING);
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? "local" : key)))
            {
                byte[] hash = hmac.ComputeHash(data ?? new byte[0]);
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        private static bool OnBeforeRequest(IPipeline pipeline, HTTPRequestEventArgs e)
        {
            e.Request.SetHeader(SIGNATURE_HEADER, Sign(e.Request.RawData));
            return true;
        }

        private static bool OnBeforeResponse(IPipeline pipeline, HTTPResponseEventArgs e)
        {
            string signature = e.Response.GetFirstHeaderValue(SIGNATURE_HEADER);
            if (string.IsNullOrEmpty(signature))
            {
                return true;
            }
            if (!string.Equals(signature, Sign(e.Response.Data), StringComparison.OrdinalIgnoreCase))
            {
                logger.LogError("Reply signature mismatch for " + e.RequestType.Name);
                return false;
            }
            return true;
        }
    }
}
