/*
 * Tracks whether its GameObject is spawned and since when, driven by the OnObjectPoolSpawn and
 * OnObjectPoolDespawn broadcasts from the pooling code.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Pooling
{
    public class PoolableObject : MonoBehaviour
    {
        public string poolName;
        bool spawned;
        float spawnTime;

        public float Age
        {
            // Seconds since spawn in scaled game time, or -1 while not spawned.
            get { return spawned ? (Time.time - spawnTime) : -1; }
        }

        public void OnObjectPoolSpawn()
        {
            if (spawned)
            {
                throw new InvalidOperationException("Cannot re-spawn an already spawned object." + gameObject.name);
            }

            spawned = true;
            spawnTime = Time.time;
        }

        public void OnObjectPoolDespawn()
        {
            spawned = false;
            StopAllCoroutines();
        }
    }
}
