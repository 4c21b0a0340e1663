/*
 * Maps data objects directly to pooled views, so each key has at most one visible view at a time.
 * GetOrCreateView reuses the view already mapped to a key; otherwise it takes one from the pool
 * under the content parent, resets its Enabled state and click listeners, and records it. Pool and
 * Clear hand views back to the pool, while Nuke also calls the pool's Clear and ClearPooled. Keys
 * use the dictionary's default equality.
 */
using ZENVORIA.Logging;
using ZENVORIA.Pooling;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.UI.ObjectModel
{
    public class RenderViewDataSource<TView> : IViewDataSource<TView>
        where TView : ZENVORIAViewItem
    {
        private readonly GameObjectPool<TView> _pool;
        private readonly RectTransform _contentParent;

        private readonly Dictionary<object, TView> _visibleObjects =
            new Dictionary<object, TView>();

        private static readonly ILog Logger = ZENVORIA.Logging.Logger.GetLogger("RenderViewSource");

        protected RenderViewDataSource(GameObject prefab, RectTransform parent)
        {
            _pool = new GameObjectPool<TView>(null, prefab, null);
            _contentParent = parent;
        }

        /// <summary>
        /// A missing key makes the dictionary throw KeyNotFoundException, and a null key throws
        /// ArgumentNullException. Both are caught and logged, and null is returned.
        /// </summary>
        public virtual TView this[object key]
        {
            get
            {
                try
                {
                    return _visibleObjects[key];
                }
                catch
                {
                    Logger.LogError(string.Format("[{0}] unable to find key in visible objects.",
                        typeof(TView).Name));
                }

                return default(TView);
            }
        }

        public int Count
        {
            get { return _visibleObjects.Count; }
        }

        public static RenderViewDataSource<TItem> Create<TItem>(GameObject prefab, RectTransform parent)
            where TItem : ZENVORIAViewItem
        {
            return new RenderViewDataSource<TItem>(prefab, parent);
        }

        public TData[] GetRenderedItems<TData>() where TData : class
        {
            // Every key must be a TData, or Cast throws InvalidCastException when ToArray
            // enumerates it.
            return _visibleObjects.Keys.Cast<TData>().ToArray();
        }

        public bool ContainsView(object key)
        {
            return _visibleObjects.ContainsKey(key);
        }

        public virtual TView GetOrCreateView(object key)
        {
            TView view;
            if (_visibleObjects.TryGetValue(key, out view))
            {
                return view;
            }

            // Pooled views may carry state or listeners from earlier use, which the next two lines
            // reset.
            view = _pool.GetOrCreateComponent(_contentParent);

            view.SetState(ButtonState.Enabled, false);
            (view).OnClicked.RemoveAllListeners();

            // Add cannot collide, because TryGetValue above ruled the key out.
            _visibleObjects.Add(key, view);
            return view;
        }

        public void Pool(object key)
        {
            TView value;
            if (!_visibleObjects.TryGetValue(key, out value))
            {
                return;
            }

            // The entry is removed before pooling, so a later GetOrCreateView for this key takes a
            // new view from the pool.
            _visibleObjects.Remove(key);
            _pool.PoolComponent(value);
        }

        public void Clear()
        {
            // Each visible view is pooled one at a time and the map is emptied only after the
            // loop, since removing entries while enumerating would break the enumerator.
            foreach (var item in _visibleObjects.Values)
            {
                _pool.PoolComponent(item);
            }
            _visibleObjects.Clear();
        }

        public void Nuke()
        {
            // Unlike Clear, views are not pooled one by one; the pool's Clear and ClearPooled run
            // before the map is emptied.
            _pool.Clear();
            _pool.ClearPooled();
            _visibleObjects.Clear();
        }

        public IEnumerator<TView> GetEnumerator()
        {
            return _visibleObjects.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
