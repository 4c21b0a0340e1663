/*
 * Destroys the spawned objects of a list of spawn records in a single update, then reports itself
 * complete.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Removes world objects placed earlier by a SpawnObjectSequence.
    /// </summary>
    public class CleanupObjectSequence : SequenceBase
    {
        private readonly List<ObjectSpawnData> objectsToCleanup;
        private bool done;

        public CleanupObjectSequence(CombatGameState combat, List<ObjectSpawnData> objectsToCleanup) : base(combat)
        {
            // A null list becomes empty, so the sequence completes on its first unpaused update
            // without destroying anything.
            this.objectsToCleanup = objectsToCleanup ?? new List<ObjectSpawnData>();
        }

        public override bool IsComplete
        {
            get { return this.done; }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            // While paused, nothing is destroyed and the sequence stays incomplete.
            if (this.done || this.IsPaused)
            {
                return;
            }
            for (int i = 0; i < this.objectsToCleanup.Count; i++)
            {
                if (this.objectsToCleanup[i].spawnedObject != null)
                {
                    // Unity destroys the object at the end of the frame. The record's reference is
                    // cleared so a later pass skips it, and anyone holding the same record sees
                    // the cleared field.
                    Object.Destroy(this.objectsToCleanup[i].spawnedObject);
                    this.objectsToCleanup[i].spawnedObject = null;
                }
            }
            this.done = true;
        }
    }
}
