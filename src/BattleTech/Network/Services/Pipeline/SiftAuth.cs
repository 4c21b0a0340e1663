using System;
using System.Text;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Pipeline stage of the text-moderation service: sends the API key of the setting
    /// BT_MODERATION_KEY as basic authorization when it is set.
    /// </summary>
    public static class SiftAuth
    {
        public const string KEY_SETTING = "BT_MODERATION_KEY";

        public static void Enable(IPipeline pipeline)
        {
            pipeline.BeforeRequest += OnBeforeRequest;
        }

        private static bool OnBeforeRequest(IPipeline pipeline, HTTPRequestEventArgs e)
        {
            string key = Environment.GetEnvironmentVariable(KEY_SETTING);
            if (!string.IsNullOrEmpty(key))
            {
                e.Request.SetHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(key + ":")));
            }
            return true;
        }
    }
}
