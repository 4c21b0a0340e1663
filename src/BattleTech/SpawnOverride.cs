/*
 * Spawnable unit that records tag requirements and counts how many spawn points it has overridden;
 * both values are stored in save games only.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    [SerializableContract("SpawnOverride")]
    public class SpawnOverride : SpawnableUnit
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public int unitsOverriden;

        [SerializableMember(SerializationTarget.SaveGame)]
        public TagSet requiredTags = new TagSet();

        /// <summary>
        /// Passes an empty string as the base constructor's first argument, ahead of the unit,
        /// pilot and unit type values.
        /// </summary>
        public SpawnOverride(string unitID, string pilotId, UnitType unitType) : base(string.Empty, unitID, pilotId, unitType)
        {
        }

        // ReSharper disable once UnusedMember.Local -- This is here so that we can deserialize the class
        private SpawnOverride()
        {
        }

        /// <summary>
        /// Only increments the counter by one for each call.
        /// </summary>
        public void OverrideSpawnPoint(UnitSpawnPointGameLogic unitSpawnPoint)
        {
            this.unitsOverriden += 1;
        }
    }
}
