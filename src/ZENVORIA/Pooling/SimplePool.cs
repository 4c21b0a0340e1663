/*
 * Recycles plain class instances: Take hands back a stored instance or makes a new one through the
 * create delegate or new T(), and Give runs the cleanup delegate on a returned instance and stores
 * it for reuse. The store has no size limit and is created on the first Give.
 */
using ZENVORIA.Collections.Generic;

namespace ZENVORIA.Pooling
{
    public class SimplePool<T> where T : class, new()
    {
        // delegate to create instances if the pool runs out
        //  --if null, a default new T() constructor is used
        public delegate T CreationDelegate();
        public delegate void CleanupDelegate(T inst);

        protected CreationDelegate create;
        protected CleanupDelegate cleanup;
        protected FastList<T> pool;

        public SimplePool()
            : this(null, null)
        {
        }

        public SimplePool(CreationDelegate create, CleanupDelegate cleanup)
        {
            this.create = create;
            this.cleanup = cleanup;
        }

        public T Take()
        {
            T obj;
            if (pool != null && pool.Count > 0)
            {
                obj = pool[0];
                pool.RemoveAtFast(0);
            }
            else
            {
                if (this.create != null)
                {
                    obj = create();
                }
                else
                {
                    obj = new T();
                }
            }
            return obj;
        }

        public void Give(T inst)
        {
            // Null is ignored, so it never reaches cleanup or the store.
            if (inst == null)
            {
                return;
            }

            if (this.cleanup != null)
            {
                cleanup(inst);
            }

            // The list is made lazily, so a pool that is never given anything allocates none.
            if (pool == null)
            {
                pool = new FastList<T>();
            }
            pool.Add(inst);
        }
    }
}
