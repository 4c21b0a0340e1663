/*
 * Holds inactive instances of one prefab, hands them out and takes them back, counting those
 * handed out in spawnCount and keeping those available in a list. PoolManager calls _Update each
 * frame, which culls surplus available instances, tops the total up toward spawnBelow, or removes
 * the pool once nothing is out or stored, each step paced by its own time accumulator. Each
 * instance it creates carries a ParentPrefabPool pointing here, so Despawn finds its way back and
 * a destroyed instance is reported through _Destroyed. hardLimit caps both the instances handed
 * out and the instances kept available.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZENVORIA.Pooling
{
    public class PrefabPool : MonoBehaviour
    {
        [Tooltip("Allocate this many on Awake. Default: 0")]
        public int preallocate = 0;
        public GameObject prefab;
        [Tooltip("Allocate this many when more are requested. Default: 1")]
        public int allocBlockSize = 1;

        [Tooltip("Don't spawn more than this. -1 = infinite")]
        public int hardLimit = -1;

        [Tooltip("Create if there are less than this many available. Default: 8")]
        public int spawnBelow = 8;
        [Tooltip("Create an instance every X seconds to fill the pool. Default: 0.5")]
        public float spawnRate = 0.5f;

        [Tooltip("Destroy instances when above this limit. Default: 8")]
        public int cullAbove = 8;
        [Tooltip("Destroy instances every X seconds while above the cull limit. Default: 0.5")]
        public float cullRate = 0.5f;

        [Tooltip("Destroy this Pool when there are no more instances being tracked by it. Default: true")]
        public bool destroyWhenEmpty = true;

        /// <summary>
        /// Instances handed out and not yet returned or destroyed; every decrement is clamped at
        /// zero.
        /// </summary>
        int spawnCount = 0;
        /// <summary>
        /// Name suffix counter, so the first instance is named with #1.
        /// </summary>
        int nextId = 1;

        /// <summary>
        /// Available inactive instances; spawns take from the end and returns add to the end.
        /// </summary>
        List<GameObject> pool;

        /// <summary>
        /// Seconds gathered toward the next cull or allocation step; any remainder carries over to
        /// later frames.
        /// </summary>
        float cullAccum;
        float spawnAccum;

        void Awake()
        {
            pool = new List<GameObject>(Mathf.Max(preallocate, spawnBelow));
            Allocate(preallocate);
            // Both timers start at a random 0 to 0.5 s, so pools created together reach their
            // steps on different frames.
            spawnAccum = cullAccum = Random.value * 0.5f;
        }

        void OnDestroy()
        {
            pool.Clear();
            pool = null;
            prefab = null;
        }

        void OnEnable()
        {
            PoolManager.Instance._Register(this);
        }

        void OnDisable()
        {
            if (PoolManager.HasInstance)
            {
                PoolManager.Instance._Unregister(this);
            }
        }

        protected void Allocate(int count)
        {
            // The clamp counts available instances, not those out: with hardLimit 5 and 3
            // available, a request for 4 makes 2, and a negative result makes none.
            if (hardLimit >= 0 && pool.Count + count > hardLimit)
            {
                count = hardLimit - pool.Count;
            }

            while (count-- > 0)
            {
                // New instances stay inactive at the scene root until a despawn reparents them
                // under this pool.
                GameObject go = GameObject.Instantiate(prefab);
                go.name = go.name + " #" + (nextId++);
                go.SetActive(false);
                ParentPrefabPool.Attach(go, this);
                pool.Add(go);
            }
        }

        GameObject _Take()
        {
            // Refuses once spawnCount reaches hardLimit, even when instances are available.
            if (hardLimit >= 0 && spawnCount >= hardLimit)
            {
                return null;
            }

            if (pool.Count == 0)
            {
                // An empty pool grows by allocBlockSize, at least 1; it stays empty when hardLimit
                // leaves no room.
                Allocate(Mathf.Max(allocBlockSize, 1));
                if (pool.Count == 0)
                {
                    return null; // still zero, fail
                }
            }

            ++spawnCount;
            // Taking the last element avoids shifting the list.
            GameObject o = pool[pool.Count - 1];
            pool.RemoveAt(pool.Count - 1);
            return o;
        }

        public GameObject SpawnObject()
        {
            GameObject go = _Take();
            if (go != null)
            {
                go.SetActive(true);
                go.BroadcastMessage("OnObjectPoolSpawn", go, SendMessageOptions.DontRequireReceiver);
            }
            return go;
        }

        public GameObject SpawnObject(Transform parent, Vector3 position, Quaternion rotation)
        {
            GameObject go = _Take();
            if (go != null)
            {
                Transform t = go.transform;
                Vector3 scale = t.localScale;
                // With worldPositionStays false the instance keeps its local values, so position
                // and rotation are relative to parent, or to the world when parent is null.
                t.SetParent(parent, false);
                t.localPosition = position;
                t.localRotation = rotation;
                t.localScale = scale;
                // Activated only after placement, so its OnEnable handlers see the final
                // transform.
                go.SetActive(true);
                go.BroadcastMessage("OnObjectPoolSpawn", go, SendMessageOptions.DontRequireReceiver);
            }
            return go;
        }

        public T SpawnObject<T>() where T : Component
        {
            var go = SpawnObject();
            if (go == null)
            {
                return null;
            }
            return go.GetComponent<T>();
        }

        public T SpawnObject<T>(Transform parent, Vector3 position, Quaternion rotation) where T : Component
        {
            var go = SpawnObject(parent, position, rotation);
            if (go == null)
            {
                return null;
            }
            return go.GetComponent<T>();
        }

        public void DespawnObject(GameObject go)
        {
            ParentPrefabPool pm = go.GetComponent<ParentPrefabPool>();
            // Objects tagged for another pool are refused; an object without a ParentPrefabPool is
            // accepted.
            if (pm != null && pm.pool != null && pm.pool != this)
            {
                Debug.LogWarning("Attempt to despawn object from different pool: " + go.name, go);
                return;
            }

            // Activated so the despawn broadcast reaches its handlers, then deactivated again.
            go.SetActive(true);

            go.BroadcastMessage("OnObjectPoolDespawn", SendMessageOptions.DontRequireReceiver);

            go.SetActive(false);

            // excess object - destroy it
            if (hardLimit >= 0 && pool.Count >= hardLimit)
            {
                // spawnCount is not lowered here; destroying a tagged instance triggers its
                // ParentPrefabPool.OnDestroy, which lowers it through _Destroyed.
                Destroy(go);
                return;
            }

            spawnCount = Mathf.Max(spawnCount - 1, 0);
            // Reparented under the pool with local values kept, so an instance spawned under
            // another parent comes back here.
            go.transform.SetParent(transform, false);

            // The conditions in Update will release this if it's not needed anymore
            pool.Add(go);
        }

        public void DespawnObject<T>(T component) where T : Component
        {
            DespawnObject(component.gameObject);
        }

        internal void _Destroyed(GameObject go)
        {
            // Called from ParentPrefabPool.OnDestroy; the null check covers calls arriving after
            // this pool's OnDestroy has cleared the list.
            spawnCount = Mathf.Max(spawnCount - 1, 0);
            if (pool != null)
            {
                pool.Remove(go);
            }
        }

        internal void _Update(float dt)
        {
            // Only one phase runs per frame, culling first whenever more than cullAbove are
            // available, and each accumulator grows only while its phase is selected.
            int total = pool.Count;
            // culling phase
            if (total > cullAbove && cullRate > 0.0f)
            {
                cullAccum += dt;
                // amount is floor(accum / rate). For example, accum 2.1 with cullRate 0.5 gives
                // floor(4.2) = 4.
                int amount = Mathf.FloorToInt(cullAccum / cullRate);
                if (amount > 0)
                {
                    for (int i = 0; i < amount; ++i)
                    {
                        GameObject o = pool[pool.Count - 1];
                        pool.RemoveAt(pool.Count - 1);
                        Destroy(o);
                    }
                    cullAccum -= (cullRate * amount);
                }
            }
            // allocation phase
            else if ((spawnCount + total) < spawnBelow && spawnRate > 0.0f)
            {
                // The test counts instances out plus available: with spawnBelow 8, 2 out and 3
                // available, 5 < 8, so allocation runs.
                spawnAccum += dt;
                // Same rule as culling: spawnAccum 2.1 with spawnRate 0.5 allocates 4.
                int amount = Mathf.FloorToInt(spawnAccum / spawnRate);
                if (amount > 0)
                {
                    Allocate(amount);
                    spawnAccum -= (spawnRate * amount);
                }
            }
            else if (destroyWhenEmpty && total + spawnCount == 0)
            {
                // Deactivating first runs OnDisable, which unregisters the pool at once, while
                // Destroy only takes effect at the end of the frame.
                gameObject.SetActive(false);
                Destroy(gameObject);
            }
        }
    }
}
