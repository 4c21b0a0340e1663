/*
 * Keeps items of one type under string ids in a dictionary, with an optional store name that only
 * appears in missing-key error messages.
 */
using System.Collections;
using System.Collections.Generic;

namespace ZENVORIA.Data
{
    public class DictionaryStore<T> : IDataItemStore<string, T> where T : new()
    {
        public DictionaryStore() { }
        public DictionaryStore(string name) { this.name = name; }

        private Dictionary<string, T> items = new Dictionary<string, T>();
        private string name;

        #region IDataItemStore Members

        public string Name { get { return name; } set { name = value; } }

        public bool Exists(string id)
        {
            return items.ContainsKey(id);
        }

        public T Get(string id)
        {
            T t;
            if (items.TryGetValue(id, out t)) return t;

            // On a miss it throws KeyNotFoundException, and the message includes the store name
            // only when one is set.
            if (string.IsNullOrEmpty(name))
            {
                throw new KeyNotFoundException("No " + typeof(T).Name + " entry with id: '" + id + "'");
            }
            else
            {
                throw new KeyNotFoundException("No " + typeof(T).Name + " entry in '" + name + "' with id: '" + id + "'");
            }
        }
         
        public bool TryGet(string id, out T t)
        {
            // A null or empty id reports a miss instead of letting the dictionary throw
            // ArgumentNullException on a null key.
            if (string.IsNullOrEmpty(id))
            {
                t = default(T);
                return false;
            }
            return items.TryGetValue(id, out t);
        }

        public T GetOrCreate(string id)
        {
            T t;
            if (!items.TryGetValue(id, out t))
            {
                // A missing id gets a default-constructed T stored under it, so later Get calls
                // return that same instance.
                t = new T();
                items.Add(id, t);
            }
            return t;
        }

        public void Add(string id, T item)
        {
            // An existing id keeps its first item, and the new one is dropped without error.
            if (!items.ContainsKey(id))
            {
                items.Add(id, item);
            }
        }

        public bool Remove(string id)
        {
            return items.Remove(id);
        }

        public void Clear()
        {
            items.Clear();
        }

        public int Count { get { return items.Count; } }

        public IEnumerable<string> Keys { get { return items.Keys; } }

        #endregion

        public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public object GetObject(string id)
        {
            // Goes through Get, so a missing id throws rather than returning null.
            return Get(id);
        }
    }

}
