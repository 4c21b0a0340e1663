using System.Collections.Generic;

namespace ZENVORIA.Data
{
    /// <summary>
    /// A store that can tell whether it holds an item, whatever the item type.
    /// </summary>
    public interface IDataItemStore<TKey>
    {
        bool Exists(TKey id);
    }

    /// <summary>
    /// Items of one type by key. Get throws for a missing key; TryGet returns false.
    /// </summary>
    public interface IDataItemStore<TKey, TValue> : IDataItemStore<TKey>, IEnumerable<KeyValuePair<TKey, TValue>>
    {
        string Name { get; set; }

        TValue Get(TKey id);

        bool TryGet(TKey id, out TValue item);

        /// <summary>
        /// The item under id, or a new blank one added under it when there is none.
        /// </summary>
        TValue GetOrCreate(TKey id);

        IEnumerable<TKey> Keys { get; }

        int Count { get; }
    }
}
