using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Extensions;

namespace ZENVORIA.Pooling
{
    /// <summary>
    /// Component pools shared by name and component type. A pool's parent object carries a
    /// GameObjectPoolReference with its lifetime: Management pools survive scene loads, the others
    /// go with their scene, after which the next request makes a fresh pool.
    /// </summary>
    public static class GlobalGameObjectPoolManager
    {
        private static readonly Dictionary<string, GameObjectPoolReference> pools = new Dictionary<string, GameObjectPoolReference>();

        public static GameObjectPool<T> GetOrCreateComponentPool<T>(string name, GameObjectPoolLifetime lifetime, GameObject sourcePrefab = null) where T : Component
        {
            string key = typeof(T).FullName + "|" + name;
            GameObjectPoolReference reference;
            if (pools.TryGetValue(key, out reference))
            {
                if (reference)
                {
                    GameObjectPool<T> existing = reference.componentPool as GameObjectPool<T>;
                    if (existing != null)
                    {
                        return existing;
                    }
                }
                pools.Remove(key);
            }

            GameObjectPool<T> pool = new GameObjectPool<T>(name, sourcePrefab);
            GameObject holder = pool.gameObject;
            reference = holder.GetOrAddComponent<GameObjectPoolReference>();
            reference.Init(pool, lifetime);
            if (lifetime == GameObjectPoolLifetime.Management)
            {
                Object.DontDestroyOnLoad(holder);
            }
            pools[key] = reference;
            return pool;
        }
    }
}
