/*
 * Reads the ApplicationConstants resource into an instance through the game's DataManager and
 * MessageCenter. CreateFromSaved returns the instance right after queuing the request, so callers
 * see the defaults (an empty PrewarmRequests array) until OnDataLoaded applies the loaded JSON
 * onto that same object. ToJSON, FromJSON and GenerateJSONTemplate serialize through
 * JSONSerializationUtility, and the GameInstance is kept out of the JSON.
 */
using BattleTech.Data;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Application-wide settings read from the shipped ApplicationConstants JSON through the
    /// DataManager: the resources to prewarm after the data has been cleared.
    /// </summary>
    public class ApplicationConstants : IJsonTemplated
    {
        public const string ResourceId = "ApplicationConstants";

        /// <summary>
        /// Starts empty rather than null, and OnDataLoaded puts an empty array back when the loaded
        /// JSON leaves it null, so readers can loop over it without a null check.
        /// </summary>
        public PrewarmRequest[] PrewarmRequests = new PrewarmRequest[0];

        [fastJSON.JsonIgnore]
        private readonly GameInstance gameInstance;

        /// <summary>
        /// With no GameInstance this form can load nothing; GenerateJSONTemplate uses it to
        /// serialize the defaults.
        /// </summary>
        public ApplicationConstants()
        {
        }

        public ApplicationConstants(GameInstance gameInstance)
        {
            this.gameInstance = gameInstance;
        }

        /// <summary>
        /// Defaults now; the shipped values once the DataManager has read them.
        /// </summary>
        public static ApplicationConstants CreateFromSaved(GameInstance gameInstance)
        {
            ApplicationConstants constants = new ApplicationConstants(gameInstance);
            constants.LoadFromManifest();
            return constants;
        }

        private void LoadFromManifest()
        {
            // The subscriber is added before the request is queued and processed, so a completion
            // message published while the request is processed finds it.
            this.gameInstance.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, this.OnDataLoaded);
            this.gameInstance.DataManager.RequestResource(BattleTechResourceType.ApplicationConstants, ResourceId);
            this.gameInstance.DataManager.ProcessRequests();
        }

        private bool OnDataLoaded(MessageCenterMessage message)
        {
            DataManagerRequestCompleteMessage<string> loaded = message as DataManagerRequestCompleteMessage<string>;
            // Completion messages for other resource types or with another payload type return
            // false and change nothing; only a string payload of ApplicationConstants is applied.
            if (loaded == null || loaded.ResourceType != BattleTechResourceType.ApplicationConstants)
            {
                return false;
            }
            this.FromJSON(loaded.Resource);
            if (this.PrewarmRequests == null)
            {
                this.PrewarmRequests = new PrewarmRequest[0];
            }
            return true;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ApplicationConstants>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ApplicationConstants>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ApplicationConstants>(new ApplicationConstants());
        }
    }
}
