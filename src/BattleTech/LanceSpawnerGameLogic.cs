/*
 * Derives the lance and dropship GUIDs by adding fixed suffixes to the spawner's GUID, and strips
 * the dropship suffix to get back to the spawner. SpawnUnits finds the team by teamDefinitionGuid,
 * then reuses or creates and registers the Lance with that derived GUID. It initialises any child
 * spawn point that has no combat yet and spawns at each child in order. The hasSpawned flag stops
 * repeat spawns; it is part of the JSON fields and is also written to the binary save stream after
 * the base data.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Spawns one lance of a team from its UnitSpawnPointGameLogic children. The lance's GUID (and
    /// that of the dropship bringing it) are derived from the spawner's GUID. Units spawn when the
    /// spawner becomes active (or on SpawnUnits), once.
    /// </summary>
    [SerializableContract("LanceSpawnerGameLogic")]
    public class LanceSpawnerGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// IsManual treats this value, an empty string and null all the same way.
        /// </summary>
        public const string LanceDef_Manual = "Manual";
        private const string LanceSuffix = ".Lance";
        private const string DropshipSuffix = ".Dropship";

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog spawnLogger = Logger.GetLogger("EncounterLogic.Spawn");

        /// <summary>
        /// SpawnUnits looks the team up with this GUID. If no team matches, it logs a warning and
        /// returns without setting hasSpawned, so a later call can still spawn.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public string teamDefinitionGuid = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public string lanceDefId = LanceDef_Manual;

        [SerializableMember(SerializationTarget.All)]
        public int lanceDifficulty;

        [SerializableMember(SerializationTarget.All)]
        public int lanceCost;

        [SerializableMember(SerializationTarget.All)]
        public bool spawnUnitsOnActivation = true;

        /// <summary>
        /// Set once SpawnUnits has gone through the spawn points, even when none of them produced a
        /// unit.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool hasSpawned;

        public LanceSpawnerGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.LanceSpawner; }
        }

        /// <summary>
        /// The units are set one by one on the spawn points rather than from a lance def.
        /// </summary>
        public bool IsManual
        {
            get { return string.IsNullOrEmpty(this.lanceDefId) || this.lanceDefId == LanceDef_Manual; }
        }

        /// <summary>
        /// Rebuilt from the child objects on every access, so callers should hold the array rather
        /// than read the property repeatedly.
        /// </summary>
        public UnitSpawnPointGameLogic[] unitSpawnPointGameLogicList
        {
            get { return GetDirectChildArray<UnitSpawnPointGameLogic>(this, true); }
        }

        public string LanceGuid
        {
            get { return GetLanceGuid(this.encounterObjectGuid); }
        }

        /// <summary>
        /// For example, a spawner GUID "abc" gives the lance GUID "abc.Lance".
        /// </summary>
        public static string GetLanceGuid(string lanceSpawnerGuid)
        {
            return lanceSpawnerGuid + LanceSuffix;
        }

        public static string GetDropshipGuid(string lanceSpawnerGuid)
        {
            return lanceSpawnerGuid + DropshipSuffix;
        }

        /// <summary>
        /// "abc.Dropship" gives back "abc". Any other string comes back unchanged, including one
        /// ending in ".Lance", and null returns null. The suffix check is ordinal, so case must
        /// match.
        /// </summary>
        public static string GetLanceSpawnerGuidFromDropshipGuid(string dropshipGuid)
        {
            if (dropshipGuid != null && dropshipGuid.EndsWith(DropshipSuffix, StringComparison.Ordinal))
            {
                return dropshipGuid.Substring(0, dropshipGuid.Length - DropshipSuffix.Length);
            }
            return dropshipGuid;
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
            // Activation spawns only once, and only when spawnUnitsOnActivation is set; otherwise
            // something must call SpawnUnits directly.
            if (this.spawnUnitsOnActivation && !this.hasSpawned)
            {
                this.SpawnUnits();
            }
        }

        /// <summary>
        /// Creates (or finds) the lance in the team and spawns a unit at every spawn point.
        /// Returns the spawned actors.
        /// </summary>
        public virtual List<AbstractActor> SpawnUnits()
        {
            List<AbstractActor> spawned = new List<AbstractActor>();
            // With no combat, or after an earlier spawn, the method returns an empty list and
            // changes nothing.
            if (this.Combat == null || this.hasSpawned)
            {
                return spawned;
            }
            Team team = this.Combat.FindTeamByGUID(this.teamDefinitionGuid);
            if (team == null)
            {
                this.LogWarning(string.Format("team [{0}] does not exist; the lance does not spawn", this.teamDefinitionGuid));
                return spawned;
            }
            // If the team already has a lance with this GUID, new units join it. Otherwise a new
            // lance named after the spawner is added to the team and to the item registry.
            Lance lance = team.GetLanceByGUID(this.LanceGuid);
            if (lance == null)
            {
                lance = new Lance(team, this.LanceGuid, this.name);
                team.AddLance(lance);
                this.Combat.ItemRegistry.AddItem(lance);
            }
            UnitSpawnPointGameLogic[] points = this.unitSpawnPointGameLogicList;
            for (int i = 0; i < points.Length; i++)
            {
                // A spawn point without a combat is initialised with the spawner's combat first,
                // because Spawn is called right after.
                if (points[i].Combat == null)
                {
                    points[i].AlwaysInit(this.Combat);
                }
                AbstractActor actor = points[i].Spawn(team, lance);
                // Spawn points that return no actor are left out of the result.
                if (actor != null)
                {
                    spawned.Add(actor);
                }
            }
            this.hasSpawned = true;
            spawnLogger.Log(string.Format("{0} spawned {1} unit(s) into lance {2}", this.name, spawned.Count, this.LanceGuid));
            return spawned;
        }

        /// <summary>
        /// One bool is added for hasSpawned, which must match what Save writes after the base data.
        /// </summary>
        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutBool(this.hasSpawned);
        }

        /// <summary>
        /// Reads in the same order Save writes: the base data first, then hasSpawned.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.hasSpawned = stream.GetBool();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<LanceSpawnerGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<LanceSpawnerGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<LanceSpawnerGameLogic>(new LanceSpawnerGameLogic());
        }
    }
}
