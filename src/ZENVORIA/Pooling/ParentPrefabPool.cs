/*
 * Tags a pooled instance with the PrefabPool that owns it, so Despawn can route it back there, and
 * destroying the instance makes that pool drop it from its count and available list.
 */
using UnityEngine;

namespace ZENVORIA.Pooling
{
    public class ParentPrefabPool : MonoBehaviour
    {
        public PrefabPool pool;

        void OnDestroy()
        {
            if (pool != null)
            {
                pool._Destroyed(gameObject);
                pool = null;
            }
        }

        public static ParentPrefabPool Attach(GameObject go, PrefabPool pool)
        {
            ParentPrefabPool pm = go.GetComponent<ParentPrefabPool>();
            if (pm == null)
            {
                pm = go.AddComponent<ParentPrefabPool>();
            }
            pm.pool = pool;
            return pm;
        }
    }
}
