/*
 * Keeps PrefabPools under a manager object, creates them on demand, routes spawn and despawn calls
 * to them, and ticks every registered pool once per frame. Pools join the name map and the update
 * list in their OnEnable and leave in OnDisable, so a pool is found by name only while it is
 * enabled. A pool's name is the prefab's PoolableObject.poolName when that component exists, else
 * the prefab's name. Spawning a prefab object with no pool falls back to a plain Instantiate, and
 * despawning an object with no ParentPrefabPool destroys it, so the same calls serve pooled and
 * unpooled prefabs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZENVORIA.Logging;
using UnityEngine;

namespace ZENVORIA.Pooling
{
    [AddComponentMenu("ZENVORIA/Pooling/Pool Manager")]
    public class PoolManager : LazySingletonBehavior<PoolManager>
    {
        static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("PoolManager");

        /// <summary>
        /// Lookup by pool name for creation, spawning and HasPool.
        /// </summary>
        Dictionary<string, PrefabPool> poolMap = new Dictionary<string, PrefabPool>();
        /// <summary>
        /// Registered pools in registration order, including ones whose name was already mapped;
        /// Update ticks these.
        /// </summary>
        List<PrefabPool> pools = new List<PrefabPool>();

        protected override void Awake()
        {
            base.Awake();
            if (!SingletonInit(false))
            {
                return;
            }
        }

        public static PrefabPool CreatePool<T>(T prefab) where T : Component
        {
            return CreatePool(prefab.gameObject);
        }

        public static PrefabPool CreatePool<T>(T prefab, int preallocate) where T : Component
        {
            return CreatePool(prefab.gameObject, preallocate);
        }

        public static PrefabPool CreatePool(GameObject prefab)
        {
            return CreatePool(prefab, 0);
        }

        public static PrefabPool CreatePool(GameObject prefab, int preallocate)
        {
            return InternalCreatePool(prefab, preallocate);
        }

        internal static PrefabPool InternalCreatePool(GameObject prefab, int preallocate)
        {
            if (prefab == null)
            {
                throw new ArgumentNullException("prefab");
            }

            string name = GetPoolName(prefab);

            PrefabPool pp;
            // An existing pool is reused and only its fill target can grow: CreatePool(prefab, 20)
            // on a pool with spawnBelow 8 sets it to 20, while 0 leaves it at 8.
            if (Instance.poolMap.TryGetValue(name, out pp))
            {
                // increase the preallocate number if necessary
                if (pp.spawnBelow < preallocate)
                {
                    pp.spawnBelow = preallocate;
                }
            }
            else
            {
                // keep the pool object inactive so its Awake() only runs once it is configured
                var hiddenParent = new GameObject(name);
                // The GameObject's name is the pool name, and _Register uses it as the map key
                // through pool.name.
                hiddenParent.SetActive(false);
                hiddenParent.transform.parent = Instance.transform;

                pp = hiddenParent.AddComponent<PrefabPool>();
                pp.prefab = prefab;
                // The count goes into spawnBelow, not preallocate, so Awake allocates nothing and
                // the pool's per-frame allocation phase fills it toward this count at spawnRate.
                pp.spawnBelow = preallocate;

                // reenable the pool object so the pool will start working
                hiddenParent.SetActive(true);
            }

            return pp;
        }

        internal void _Register(PrefabPool pool)
        {
            // A pool whose name is already mapped stays out of the map, so name lookups keep their
            // current entry, but it still joins the update list below.
            if (!Instance.poolMap.ContainsKey(pool.name))
            {
                Instance.poolMap.Add(pool.name, pool);
            }
            else
            {
                logger.LogWarning("Duplicate PrefabPool: " + pool.name);
            }
            Instance.pools.Add(pool);
        }

        internal void _Unregister(PrefabPool pool)
        {
            Instance.poolMap.Remove(pool.name);
            Instance.pools.Remove(pool);
        }

        public static string GetPoolName(GameObject obj)
        {
            PoolableObject po = obj.GetComponent<PoolableObject>();
            if (po == null)
            {
                return obj.name;
            }
            return po.poolName;
        }

        public static bool HasPool(string poolName)
        {
            return Instance.poolMap.ContainsKey(poolName);
        }

        public static bool TryGetPool(GameObject prefab, out PrefabPool pp)
        {
            return TryGetPool(GetPoolName(prefab), out pp);
        }

        public static bool TryGetPool(string poolName, out PrefabPool pp)
        {
            return Instance.poolMap.TryGetValue(poolName, out pp);
        }

        public static T Spawn<T>(T prefab, Transform parent, Vector3 position, Quaternion rotation) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, parent, position, rotation));
        }

        public static T Spawn<T>(T prefab, Vector3 position, Quaternion rotation) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, null, position, rotation));
        }

        public static T Spawn<T>(T prefab, Transform parent, Vector3 position) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, parent, position, Quaternion.identity));
        }

        public static T Spawn<T>(T prefab, Vector3 position) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, null, position, Quaternion.identity));
        }

        public static T Spawn<T>(T prefab, Transform parent) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, parent, Vector3.zero, Quaternion.identity));
        }

        public static T Spawn<T>(T prefab) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefab.gameObject, null, Vector3.zero, Quaternion.identity));
        }

        public static T Spawn<T>(string prefabName) where T : Component
        {
            return ComponentOrNull<T>(Spawn(prefabName, null, Vector3.zero, Quaternion.identity));
        }

        /// <summary>
        /// Returns the first T on the spawned root object only, or null when spawning failed or the
        /// root has no T.
        /// </summary>
        private static T ComponentOrNull<T>(GameObject go) where T : Component
        {
            return go == null ? null : go.GetComponent<T>();
        }

        public static GameObject Spawn(string prefabName, Transform parent, Vector3 position, Quaternion rotation)
        {
            PrefabPool pp;
            // A name with no registered pool cannot be instantiated, so this logs an error and
            // returns null instead of falling back like the GameObject overload.
            if (Instance.poolMap.TryGetValue(prefabName, out pp))
            {
                return pp.SpawnObject(parent, position, rotation);
            }
            else
            {
                logger.LogError("Attempt to spawn unknown pooled object named: " + prefabName);
                return null;
            }
        }

        public static GameObject Spawn(GameObject prefab, Transform parent, Vector3 position, Quaternion rotation)
        {
            PrefabPool pp;
            GameObject go;
            string name = GetPoolName(prefab);
            // No pool for this prefab: a fresh copy is instantiated without a ParentPrefabPool, so
            // a later Despawn destroys it instead of storing it.
            if (!Instance.poolMap.TryGetValue(name, out pp))
            {
                // Instantiate is timed in real time and calls over 0.01 s are logged; 0.0234 s
                // prints as 23.4ms.
                float startTime = Time.realtimeSinceStartup;
                go = Instantiate(prefab);
                float totalTime = Time.realtimeSinceStartup - startTime;
                if (totalTime > 0.01f)
                {
                    logger.LogDebug(String.Format("Instantiating {0} is slow ({1:0.#}ms).", name, totalTime * 1000.0f), prefab);
                }
                Transform t = go.transform;
                Vector3 scale = t.localScale;
                // SetParent keeps the world transform, which changes localScale under a scaled
                // parent, so the saved scale is put back; position and rotation are set as local
                // values, which are world values when parent is null.
                t.SetParent(parent);
                t.localPosition = position;
                t.localRotation = rotation;
                t.localScale = scale;
                // Same broadcast as the pooled path, so PoolableObject and other listeners also
                // run for unpooled spawns.
                go.BroadcastMessage("OnObjectPoolSpawn", go, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                go = pp.SpawnObject(parent, position, rotation);
                if (go == null)
                {
                    logger.LogWarning("Unable to spawn pooled object: " + prefab);
                    return null;
                }
            }
            return go;
        }

        public static GameObject Spawn(GameObject prefab, Transform parent, Vector3 position)
        {
            return Spawn(prefab, parent, position, Quaternion.identity);
        }

        public static GameObject Spawn(GameObject prefab, Vector3 position, Quaternion rotation)
        {
            return Spawn(prefab, null, position, rotation);
        }

        public static GameObject Spawn(GameObject prefab, Transform parent)
        {
            return Spawn(prefab, parent, Vector3.zero, Quaternion.identity);
        }

        public static GameObject Spawn(GameObject prefab, Vector3 position)
        {
            return Spawn(prefab, null, position, Quaternion.identity);
        }

        public static GameObject Spawn(GameObject prefab)
        {
            return Spawn(prefab, null, Vector3.zero, Quaternion.identity);
        }

        public static void Despawn<T>(T obj) where T : Component
        {
            Despawn(obj.gameObject, 0.0f);
        }

        public static void Despawn<T>(T obj, float delaySeconds) where T : Component
        {
            Despawn(obj.gameObject, delaySeconds);
        }

        public static void Despawn(GameObject obj)
        {
            Despawn(obj, 0.0f);
        }

        public static void Despawn(GameObject obj, float delaySeconds)
        {
            if (obj == null)
            {
                return;
            }

            if (delaySeconds > 0)
            {
                // The coroutine runs on the manager, so an object's own StopAllCoroutines in its
                // despawn handler does not cancel it.
                Instance.StartCoroutine(DespawnInSeconds(obj, delaySeconds));
            }
            else
            {
                ParentPrefabPool pm = obj.GetComponent<ParentPrefabPool>();
                if (pm != null)
                {
                    pm.pool.DespawnObject(obj);
                }
                else
                {
                    // Destroy takes effect at the end of the frame, so the object, activated
                    // first, still receives the despawn broadcast sent after it.
                    obj.SetActive(true);
                    GameObject.Destroy(obj);
                    obj.BroadcastMessage("OnObjectPoolDespawn", SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        private static IEnumerator DespawnInSeconds(GameObject obj, float delaySeconds)
        {
            yield return new WaitForSeconds(delaySeconds);
            Despawn(obj);
        }

        private void Update()
        {
            float dt = Time.deltaTime;
            // Iterating from the end lets a pool that deactivates itself inside _Update, and so
            // leaves this list through OnDisable, do so without skipping the next pool.
            for (int i = (pools.Count - 1); i >= 0; --i)
            {
                pools[i]._Update(dt);
            }
        }

        private void OnDestroy()
        {
            // Only the lookups are cleared; pools made by InternalCreatePool are child objects and
            // are destroyed along with this one.
            this.pools.Clear();
            this.poolMap.Clear();
        }
    }
}
