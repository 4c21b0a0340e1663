/*
 * Holds global audio tuning values and voice-over tables, filled from JSON fetched through the
 * DataManager. CreateFromSaved builds an instance tied to a GameInstance and starts loading.
 * LoadFromManifest subscribes to request-complete messages, requests the AudioConstants resource
 * and the UI interaction event def, and then processes the requests. OnDataLoaded reacts only to
 * the AudioConstants completion: it unsubscribes and overwrites the fields from JSON. Until that
 * message arrives, every field keeps the default value set here. The lookup methods fall back to
 * defaults when an entry is missing. GenerateJSONTemplate builds an example document with an entry
 * for every enum value.
 */
using System;
using System.Collections.Generic;

namespace BattleTech
{
    public class AudioConstantsDef : ZENVORIA.Util.IJsonTemplated
    {
        public const string MUSICTRIGGERS_COMBAT = "audioeventdef_musictriggers_combat";
        public const string MUSICTRIGGERS_SIMGAME = "audioeventdef_musictriggers_simgame";
        public const string UIINTERACTIONS = "audioeventdef_uiinteractions";
        public const string SIMGAME_BARK_VO = "audioeventdef_simgame_vo_barks";
        public const string SIMGAME_AMBIENT_VO = "audioeventdef_simgame_vo_ambient";
        public const string SIMGAME_ARGO = "audioeventdef_simgame_argo";

        [fastJSON.JsonSerialized]
        public Dictionary<VOEvents, VOEntryData> VOEventData = new Dictionary<VOEvents, VOEntryData>();

        [fastJSON.JsonSerialized]
        public Dictionary<ComputerVOEvents, ComputerVOEntryData> ComputerVOEventData = new Dictionary<ComputerVOEvents, ComputerVOEntryData>();

        public bool DEBUG_Always_Play_VO;
        public string audioEmitterPrefab;
        public int maxShortAudioEmitters;
        public int maxLongAudioEmitters;
        public float rallyHealthPercentageThreshold;
        public float distanceToTargetRTPCThreshold;

        public float audioFadeDuration;
        public float VOPlayChance_Always = 1.0f;
        public float VOPlayChance_Common = 0.5f;
        public float VOPlayChance_Uncommon = 0.1f;
        public float VOPlayChance_Rare = 0.02f;
        public float QueuedAudioDelay = 0.3f;

        public float ambientVODelay;
        public float ambientVOChance;

        public float AttackPreFireDuration = 1.0f;
        public float AttackAfterFireDelay = 1.0f;
        public float AttackAfterFireDuration = 1.0f;
        public float AttackAfterCompletionDuration = 1.0f;

        /// <summary>
        /// The GameInstance is runtime wiring only, so it is kept out of JSON.
        /// </summary>
        [fastJSON.JsonIgnore]
        private readonly GameInstance gameInstance;

        /// <summary>
        /// This constructor leaves gameInstance null, so an instance built this way can't run
        /// LoadFromManifest. GenerateJSONTemplate uses it only to serialize default data.
        /// </summary>
        public AudioConstantsDef()
        {
        }

        public AudioConstantsDef(GameInstance gameInstance)
        {
            this.gameInstance = gameInstance;
        }

        public static AudioConstantsDef CreateFromSaved(GameInstance gameInstance)
        {
            AudioConstantsDef audioConstants = new AudioConstantsDef(gameInstance);
            audioConstants.LoadFromManifest();
            return audioConstants;
        }

        private void LoadFromManifest()
        {
            // The subscription is registered before the requests are queued and processed, so a
            // completion message raised during ProcessRequests is not missed.
            this.gameInstance.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.OnDataLoaded));
            this.gameInstance.DataManager.RequestResource(BattleTechResourceType.AudioConstants, "AudioConstants");
            this.gameInstance.DataManager.RequestResource(BattleTechResourceType.AudioEventDef, AudioConstantsDef.UIINTERACTIONS);
            this.gameInstance.DataManager.ProcessRequests();
        }

        private void OnDataLoaded(MessageCenterMessage message)
        {
            DataManagerRequestCompleteMessage<string> dataLoadCompleteMessage = message as DataManagerRequestCompleteMessage<string>;
            // Other completion messages, such as the one for the UIINTERACTIONS event def, are
            // ignored, and the subscription stays active until the AudioConstants resource
            // arrives.
            if (dataLoadCompleteMessage != null && dataLoadCompleteMessage.ResourceType == BattleTechResourceType.AudioConstants)
            {
                // A new delegate over the same instance and method compares equal to the one added
                // in LoadFromManifest, which lets it identify that subscription.
                this.gameInstance.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.OnDataLoaded));
                // FromJSON fills this existing instance, so callers holding the reference see the
                // loaded values.
                this.FromJSON(dataLoadCompleteMessage.Resource);
            }
        }

        public VOEntryData GetVOEntryData(VOEvents voEvent)
        {
            VOEntryData outData;
            // A missing key yields VOEntryData.Default() rather than null, so callers always get
            // an entry.
            if (!this.VOEventData.TryGetValue(voEvent, out outData))
                outData = VOEntryData.Default();

            return outData;
        }

        public ComputerVOEntryData GetComputerVOEntryData(ComputerVOEvents voEvent)
        {
            ComputerVOEntryData outData;
            if (!this.ComputerVOEventData.TryGetValue(voEvent, out outData))
                outData = ComputerVOEntryData.Default();

            return outData;
        }

        public float GetVOPlayChance(VOPlayChance playChance)
        {
            // The debug flag overrides every category. The check is made before the switch, so
            // even Rare returns 1.
            if (DEBUG_Always_Play_VO)
            {
                return 1.0f;
            }

            switch (playChance)
            {
                case VOPlayChance.Always:
                    return VOPlayChance_Always;
                case VOPlayChance.Common:
                    return VOPlayChance_Common;
                case VOPlayChance.Uncommon:
                    return VOPlayChance_Uncommon;
                case VOPlayChance.Rare:
                    return VOPlayChance_Rare;
                // Special uses the Common value, which is 0.5 unless the JSON overrides it.
                case VOPlayChance.Special:
                    return VOPlayChance_Common;
            }

            // Any enum value not matched above plays with certainty.
            return 1.0f;
        }

        public string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<AudioConstantsDef>(this);
        }

        public void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON<AudioConstantsDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            AudioConstantsDef audioConstants = new AudioConstantsDef();

            foreach (VOEvents voEvent in Enum.GetValues(typeof(VOEvents)))
            {
                // Each template entry uses the generic pilot switch, Always chance, zeros and
                // true. These are placeholders to be edited in the generated file.
                audioConstants.VOEventData.Add(voEvent, new VOEntryData(voEvent, AudioSwitch_dialog_lines_pilots.generic, VOPlayChance.Always, 0, 0, 0, true));
            }

            foreach (ComputerVOEvents voEvent in Enum.GetValues(typeof(ComputerVOEvents)))
            {
                audioConstants.ComputerVOEventData.Add(voEvent, new ComputerVOEntryData(voEvent, AudioSwitch_dialog_lines_computer_ai.warning_generic, VOPlayChance.Always, 0, 0, true));
            }

            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<AudioConstantsDef>(audioConstants);
        }
    }
}
