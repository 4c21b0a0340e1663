/*
 * Spawns the player's lance through the base spawner and then announces it with a
 * PlayerLanceSpawned message. JSON saving and loading, and the template, are typed to this class.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The spawner of the player's lance; publishes PlayerLanceSpawned after spawning.
    /// </summary>
    [SerializableContract("PlayerLanceSpawnerGameLogic")]
    public class PlayerLanceSpawnerGameLogic : LanceSpawnerGameLogic
    {
        public PlayerLanceSpawnerGameLogic()
        {
        }

        public override List<AbstractActor> SpawnUnits()
        {
            List<AbstractActor> spawned = base.SpawnUnits();
            // The message goes out only when at least one unit spawned and a combat state exists;
            // an empty spawn stays silent.
            if (spawned.Count > 0 && this.Combat != null)
            {
                // Carries this spawner's encounter object GUID so listeners can tell which spawner
                // fired.
                this.Combat.MessageCenter.PublishMessage(new PlayerLanceSpawned(this.encounterObjectGuid));
            }
            return spawned;
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerLanceSpawnerGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerLanceSpawnerGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PlayerLanceSpawnerGameLogic>(new PlayerLanceSpawnerGameLogic());
        }
    }
}
