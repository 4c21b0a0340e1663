/*
 * Extension methods let a prefab or instance call the PoolManager statics on itself, as in
 * prefab.Spawn(position) or instance.Despawn(). Each one forwards to the matching PoolManager
 * overload and fills omitted arguments with a null parent, the zero vector and the identity
 * rotation, so pooling behaviour, unpooled fallbacks included, is exactly PoolManager's.
 */
using UnityEngine;

namespace ZENVORIA.Pooling
{
    public static class PoolManagerExtensions
    {
        /// <summary>
        /// The created or existing pool is discarded; PoolManager.CreatePool returns it when the
        /// caller needs it.
        /// </summary>
        public static void CreatePool<T>(this T prefab) where T : Component
        {
            PoolManager.CreatePool(prefab);
        }

        /// <summary>
        /// initialPoolSize becomes the pool's spawnBelow fill target rather than an immediate
        /// allocation, and on an existing pool it can only raise that target.
        /// </summary>
        public static void CreatePool<T>(this T prefab, int initialPoolSize) where T : Component
        {
            PoolManager.CreatePool(prefab, initialPoolSize);
        }

        public static void CreatePool(this GameObject prefab)
        {
            PoolManager.CreatePool(prefab);
        }

        public static void CreatePool(this GameObject prefab, int initialPoolSize)
        {
            PoolManager.CreatePool(prefab, initialPoolSize);
        }

        /// <summary>
        /// Component overloads resolve to PoolManager's generic Spawn, which returns the first T on
        /// the spawned root, or null if spawning failed.
        /// </summary>
        public static T Spawn<T>(this T prefab, Transform parent, Vector3 position, Quaternion rotation) where T : Component
        {
            return PoolManager.Spawn(prefab, parent, position, rotation);
        }

        public static T Spawn<T>(this T prefab, Vector3 position, Quaternion rotation) where T : Component
        {
            return PoolManager.Spawn(prefab, null, position, rotation);
        }

        public static T Spawn<T>(this T prefab, Transform parent, Vector3 position) where T : Component
        {
            return PoolManager.Spawn(prefab, parent, position, Quaternion.identity);
        }

        public static T Spawn<T>(this T prefab, Vector3 position) where T : Component
        {
            return PoolManager.Spawn(prefab, null, position, Quaternion.identity);
        }

        public static T Spawn<T>(this T prefab, Transform parent) where T : Component
        {
            return PoolManager.Spawn(prefab, parent, Vector3.zero, Quaternion.identity);
        }

        public static T Spawn<T>(this T prefab) where T : Component
        {
            return PoolManager.Spawn(prefab, null, Vector3.zero, Quaternion.identity);
        }

        /// <summary>
        /// GameObject overloads go to PoolManager's GameObject Spawn, which instantiates an
        /// unpooled copy when the prefab has no pool.
        /// </summary>
        public static GameObject Spawn(this GameObject prefab, Transform parent, Vector3 position, Quaternion rotation)
        {
            return PoolManager.Spawn(prefab, parent, position, rotation);
        }

        public static GameObject Spawn(this GameObject prefab, Vector3 position, Quaternion rotation)
        {
            return PoolManager.Spawn(prefab, null, position, rotation);
        }

        public static GameObject Spawn(this GameObject prefab, Transform parent, Vector3 position)
        {
            return PoolManager.Spawn(prefab, parent, position, Quaternion.identity);
        }

        public static GameObject Spawn(this GameObject prefab, Vector3 position)
        {
            return PoolManager.Spawn(prefab, null, position, Quaternion.identity);
        }

        public static GameObject Spawn(this GameObject prefab, Transform parent)
        {
            return PoolManager.Spawn(prefab, parent, Vector3.zero, Quaternion.identity);
        }

        public static GameObject Spawn(this GameObject prefab)
        {
            return PoolManager.Spawn(prefab, null, Vector3.zero, Quaternion.identity);
        }

        /// <summary>
        /// Goes through the component's GameObject, so a pooled instance returns to its pool and
        /// any other object is destroyed.
        /// </summary>
        public static void Despawn<T>(this T obj) where T : Component
        {
            PoolManager.Despawn(obj);
        }

        public static void Despawn(this GameObject obj)
        {
            PoolManager.Despawn(obj);
        }

        /// <summary>
        /// A positive delay waits in a coroutine on the manager; zero or less despawns at once.
        /// </summary>
        public static void Despawn(this GameObject obj, float delaySeconds)
        {
            PoolManager.Despawn(obj, delaySeconds);
        }
    }
}
