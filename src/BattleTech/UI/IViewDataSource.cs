using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// Hands out one pooled view per data key and takes them back.
    /// </summary>
    public interface IViewDataSource<TView> : IEnumerable<TView>
    {
        TView this[object key] { get; }

        int Count { get; }

        TData[] GetRenderedItems<TData>() where TData : class;

        bool ContainsView(object key);

        TView GetOrCreateView(object key);

        void Pool(object key);

        void Clear();

        void Nuke();
    }
}
