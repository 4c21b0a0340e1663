/*
 * Holds a lance configuration in save-game form: a list of player keys and a flat list of units,
 * each tagged with its key. FromLanceConfig flattens a LanceConfiguration's per-key lances into
 * these lists and replaces any earlier contents. ToLanceConfig builds a new configuration by
 * grouping the units back under each key, in key order.
 */
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;

namespace BattleTech
{
    [SerializableContract("SerializeableLanceConfig")]
    public class SerializableLanceConfig
    {
        [JsonSerialized]
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<string> playerKeys = new List<string>();
        [JsonSerialized]
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<KeyedSpawnableUnit> units = new List<KeyedSpawnableUnit>();

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Key { get; private set; }

        public SerializableLanceConfig()
        {
        }

        public SerializableLanceConfig(string key)
        {
            this.Key = key;
        }

        public void AddPlayerKey(string playerKey)
        {
            this.playerKeys.Add(playerKey);
        }

        public void AddUnit(string playerKey, SpawnableUnit unit)
        {
            // Units for a key never added through AddPlayerKey are dropped without notice,
            // matching ToLanceConfig, which walks only listed keys.
            if (this.playerKeys.Contains(playerKey) == false)
                return;
            this.units.Add(new KeyedSpawnableUnit(playerKey, unit));
        }

        public LanceConfiguration ToLanceConfig()
        {
            LanceConfiguration lanceConfiguration = new LanceConfiguration();

            foreach (string key in this.playerKeys)
            {
                // Filters the flat list per key and keeps the order in which units were added; a
                // key with no units adds nothing.
                List<KeyedSpawnableUnit> keyedSpawnableUnitList = this.units.FindAll(x => x.PlayerKey == key);

                foreach (KeyedSpawnableUnit keyedSpawnableUnit in keyedSpawnableUnitList)
                    lanceConfiguration.AddUnit(key, (PilotableActorDef)keyedSpawnableUnit.Unit.Unit, keyedSpawnableUnit.Unit.Pilot);
            }

            return lanceConfiguration;
        }

        public void FromLanceConfig(LanceConfiguration config)
        {
            this.playerKeys.Clear();
            this.units.Clear();
            Dictionary<string, List<SpawnableUnit>> lances = config.Lances;

            foreach (string key1 in lances.Keys)
            {
                this.playerKeys.Add(key1);

                foreach (SpawnableUnit spawnableUnit in lances[key1])
                    this.units.Add(new KeyedSpawnableUnit(key1, spawnableUnit));
            }
        }
    }
}
