/*
 * Creates one GameObject per ObjectSpawnData entry, all within the first update that is not
 * paused, and reports itself complete from then on. Each object takes the entry's rotation as is;
 * its position may be lifted onto the map's terrain. The created object is assigned to the entry's
 * spawnedObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Places a list of world objects (each an empty object named after its prefab, there being
    /// no art), on the ground when asked.
    /// </summary>
    public class SpawnObjectSequence : SequenceBase
    {
        public List<ObjectSpawnData> spawnedObjects;
        private bool done;

        public SpawnObjectSequence(CombatGameState combat, List<ObjectSpawnData> objectsToSpawn) : base(combat)
        {
            // A null list becomes an empty one, so OnUpdate's loop needs no null check and the
            // sequence completes on its first update with nothing spawned.
            this.spawnedObjects = objectsToSpawn ?? new List<ObjectSpawnData>();
        }

        public override bool IsComplete
        {
            get { return this.done; }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if (this.done || this.IsPaused)
            {
                return;
            }
            for (int i = 0; i < this.spawnedObjects.Count; i++)
            {
                ObjectSpawnData data = this.spawnedObjects[i];
                Vector3 position = data.worldPosition;
                // Only y changes: x and z stay as authored and y takes the interpolated terrain
                // height there. Without map metadata the authored height is kept even when
                // snapToGround is set.
                if (data.snapToGround && this.Combat.MapMetaData != null)
                {
                    position.y = this.Combat.MapMetaData.GetLerpedHeightAt(position);
                }
                GameObject spawned = new GameObject(data.prefabName);
                spawned.transform.position = position;
                spawned.transform.rotation = data.worldRotation;
                data.spawnedObject = spawned;
            }
            // Set after the loop, so one update spawns every entry and later updates return early
            // instead of spawning duplicates.
            this.done = true;
        }
    }
}
