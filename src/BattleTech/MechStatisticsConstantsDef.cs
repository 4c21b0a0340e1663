using System;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The mech lab's armor rules and the reference values of the mech stat bars, read from the
    /// shipped MechStatisticsConstants JSON through the DataManager. Until the file has loaded the
    /// field defaults apply.
    /// </summary>
    public class MechStatisticsConstantsDef : IJsonTemplated
    {
        public const string ResourceId = "MechStatisticsConstants";

        /// <summary>Armor points per tenth of a ton.</summary>
        public float ARMOR_PER_TENTH_TON = 5f;
        public float CBILLS_PER_ARMOR_POINT = 10f;
        /// <summary>Armor points added or removed by one press of the mech lab's armor buttons.</summary>
        public float ARMOR_PER_STEP = 5f;

        /// <summary>Top of every stat bar.</summary>
        public float STAT_SCALE = 10f;
        /// <summary>Damage of all weapons fired once that fills the firepower bar.</summary>
        public float FULL_FIREPOWER_DAMAGE = 300f;
        /// <summary>Sprint distance that fills the movement bar.</summary>
        public float FULL_MOVEMENT_DISTANCE = 300f;
        /// <summary>Armor plus internal structure that fills the durability bar.</summary>
        public float FULL_DURABILITY_POINTS = 2000f;
        /// <summary>Damage-weighted average maximum range that fills the range bar.</summary>
        public float FULL_AVERAGE_RANGE = 700f;
        /// <summary>Melee plus DFA damage that fills the melee bar.</summary>
        public float FULL_MELEE_DAMAGE = 200f;
        /// <summary>Heat dissipated by each of the chassis' built-in heat sinks.</summary>
        public float CHASSIS_HEATSINK_DISSIPATION = 3f;

        [fastJSON.JsonIgnore]
        private readonly GameInstance gameInstance;

        public MechStatisticsConstantsDef()
        {
        }

        public MechStatisticsConstantsDef(GameInstance gameInstance)
        {
            this.gameInstance = gameInstance;
        }

        /// <summary>
        /// Defaults now; the shipped values once the DataManager has read them.
        /// </summary>
        public static MechStatisticsConstantsDef CreateFromSaved(GameInstance gameInstance)
        {
            MechStatisticsConstantsDef constants = new MechStatisticsConstantsDef(gameInstance);
            constants.LoadFromManifest();
            return constants;
        }

        private void LoadFromManifest()
        {
            this.gameInstance.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, this.OnDataLoaded);
            this.gameInstance.DataManager.RequestResource(BattleTechResourceType.MechStatisticsConstants, ResourceId);
            this.gameInstance.DataManager.ProcessRequests();
        }

        private bool OnDataLoaded(MessageCenterMessage message)
        {
            DataManagerRequestCompleteMessage<string> loaded = message as DataManagerRequestCompleteMessage<string>;
            if (loaded == null || loaded.ResourceType != BattleTechResourceType.MechStatisticsConstants)
            {
                return false;
            }
            this.FromJSON(loaded.Resource);
            return true;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MechStatisticsConstantsDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MechStatisticsConstantsDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<MechStatisticsConstantsDef>(new MechStatisticsConstantsDef());
        }
    }
}
