/*
 * Pairs a spawnable unit with the player key it belongs to for save games, storing the unit as
 * JSON just before serialization and rebuilding it from that JSON just after deserialization.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableContract("KeyedSpawnableUnit")]
    public class KeyedSpawnableUnit
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public string PlayerKey { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public SpawnableUnit Unit { get; private set; }

        public KeyedSpawnableUnit()
        {
        }

        public KeyedSpawnableUnit(string playerKey, SpawnableUnit unit)
        {
            this.PlayerKey = playerKey;
            this.Unit = unit;
        }

        [PreSerialization]
        private void PreSerialization()
        {
            // Unit must be set here, so the parameterless constructor alone is not enough before
            // saving.
            this.Unit.StoreJSON();
        }

        [PostDeserialization]
        private void PostDeserialization()
        {
            this.Unit.FromJSON();
        }
    }
}
