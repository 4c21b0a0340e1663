/*
 * Keeps pooled list-item views keyed by integer position, each paired with a ViewKeyBinding that
 * can also carry a data object. GetOrCreateView takes a view from the pool under the content
 * parent, resets its state and click listeners, and records it. BindViewData then attaches data to
 * that position, and GetRenderedItems reads that data back. Every lookup by index is a linear scan
 * over the bindings, because the dictionary is keyed by binding instances rather than by the
 * integer. The object-key overloads accept only boxed ints and forward to the int versions; any
 * other key throws ArgumentException.
 */
using ZENVORIA.Logging;
using ZENVORIA.Pooling;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.UI.ObjectModel
{
    // ordered render view
    public class OrderedRenderViewDataSource<TView> : IViewDataSource<TView>
        where TView : ZENVORIAListViewItem
    {
        /// <summary>
        /// Pairs a position with its bound data object. It defines no Equals or GetHashCode, so as
        /// a dictionary key it matches only by reference, and callers find entries by scanning for
        /// Index.
        /// </summary>
        public class ViewKeyBinding
        {
            public int Index { get; set; }
            /// <summary>
            /// Stays null until BindViewData sets it for this index.
            /// </summary>
            public object TDataKey { get; set; }
        }

        private readonly GameObjectPool<TView> _pool;
        private readonly RectTransform _contentParent;

        /// <summary>
        /// Because keys are binding instances, the dictionary itself does not prevent two entries
        /// for the same index; only the existing-index check in GetOrCreateView does.
        /// </summary>
        private readonly Dictionary<ViewKeyBinding, TView> _viewBindings =
            new Dictionary<ViewKeyBinding, TView>();

        private static readonly ILog Logger = ZENVORIA.Logging.Logger.GetLogger("OrderedRenderViewDataSource");

        protected OrderedRenderViewDataSource(GameObject prefab, RectTransform parent)
        {
            _pool = new GameObjectPool<TView>(null, prefab, null);
            this._contentParent = parent;
        }

        public TView this[object key]
        {
            get
            {
                if (key is int) return this[(int) key];

                throw new ArgumentException("OrderedRenderView does not support non-int key indexes.");
            }
        }

        public TView this[int index]
        {
            get
            {
                try
                {
                    // A missing index yields the default pair, so the getter returns null for the
                    // view.
                    var tuple = _viewBindings.FirstOrDefault(kvp => kvp.Key.Index == index);

                    return tuple.Value;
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
            get { return _viewBindings.Count; }
        }

        public static OrderedRenderViewDataSource<TItem> Create<TItem>(GameObject prefab, RectTransform parent)
            where TItem : ZENVORIAListViewItem
        {
            return new OrderedRenderViewDataSource<TItem>(prefab, parent);
        }

        public void Pool(object key)
        {
            if (key is int)
            {
                Pool((int) key);
                return;
            }

            throw new ArgumentException("OrderedRenderView does not support non-int key indexes.");
        }

        public void Pool(int index)
        {
            // An unknown index does nothing. Otherwise the view is returned to the pool before its
            // binding is removed, so the view and its data leave together.
            var handle = _viewBindings.Keys.FirstOrDefault(k => k.Index == index);
            if (handle == null)
                return;

            var objectForKey = _viewBindings[handle];
            _pool.PoolComponent(objectForKey);
            _viewBindings.Remove(handle);
        }

        public TData[] GetRenderedItems<TData>() where TData : class
        {
            // Each binding's data key is cast to TData. Bindings never given data contribute null
            // entries, and the order follows dictionary enumeration, not Index.
            return _viewBindings.Keys.Select(k => k.TDataKey).Cast<TData>().ToArray();
        }

        public bool ContainsView(object key)
        {
            if (key is int)
                return ContainsView((int) key);

            throw new ArgumentException("OrderedRenderView does not support non-int key indexes.");
        }

        public bool ContainsView(int index)
        {
            return _viewBindings.Keys.Any(k => k.Index == index);
        }

        public TView GetOrCreateView(object key)
        {
            if (key is int)
                return GetOrCreateView((int) key);

            throw new ArgumentException("OrderedRenderView does not support non-int key indexes.");
        }

        public TView GetOrCreateView(int index)
        {
            var existingBinding = _viewBindings.Keys.FirstOrDefault(k => k.Index == index);
            if (existingBinding != null) return _viewBindings[existingBinding];

            var component =
                _pool.GetOrCreateComponent(_contentParent);

            // Pooled views may keep state and handlers from earlier use, so each one is reset to
            // Enabled and stripped of click listeners before it is handed out.
            component.SetState(ButtonState.Enabled, false);
            (component).OnClicked.RemoveAllListeners();

            var binding = new ViewKeyBinding()
            {
                Index = index
            };

            // A new binding starts with no data; BindViewData supplies it later.
            _viewBindings[binding] = component;
            return component;
        }

        public void BindViewData(int index, object key)
        {
            // This only updates an existing binding. GetOrCreateView must run for the index first,
            // or the data is dropped without notice.
            var handle = _viewBindings.Keys.FirstOrDefault(k => k.Index == index);
            if (handle == null)
                return;

            handle.TDataKey = key;
        }

        public void Clear()
        {
            // Leaves cleanup to the pool's Clear and then forgets all bindings; views are not
            // passed one by one to PoolComponent here.
            _pool.Clear();
            _viewBindings.Clear();
        }

        public void Nuke()
        {
            // Runs the same steps as Clear and also calls ClearPooled on the pool.
            _pool.Clear();
            _pool.ClearPooled();
            _viewBindings.Clear();
        }

        public IEnumerator<TView> GetEnumerator()
        {
            // Yields views in dictionary order, not sorted by Index; SiblingIndexComparer orders
            // views by their hierarchy position.
            return _viewBindings.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
