/*
 * Reuses Unity components of type T by switching their GameObjects on and off and moving them
 * between an idle list and the public active list. New objects are either a bare GameObject
 * carrying T or a prefab instance, and each gets a DestructionNotification whose callback drops a
 * destroyed object from whichever list holds it. A hidden, inactive pool-parent transform is
 * looked up or created lazily by scene name and forgotten when its root is destroyed. No locking
 * is done.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Logging;
using UnityEngine;

namespace ZENVORIA.Pooling {
	public class GameObjectPool<T> : IGameObjectPoolBase where T : UnityEngine.Component {
		private List<T> pool = new List<T>();
		public List<T> active = new List<T>();

		private Transform _poolParent;

		private string _name;

		private string tTypeName;

		private GameObject sourcePrefab;

		private ILog log;

		private Action<T> initializationMethod;

		public GameObjectPool(string name = null, GameObject sourcePrefab = null, Action<T> initializationMethod = null) {
			this.sourcePrefab = sourcePrefab;
			tTypeName = typeof(T).Name;
			_name = name ?? Guid.NewGuid().ToString();
			log = ZENVORIA.Logging.Logger.GetLogger("ComponentPool<" + tTypeName + ">");
			this.initializationMethod = initializationMethod;
		}

		public GameObject gameObject {
			get {
				// Reading this may create the pool-parent hierarchy; it returns the named root,
				// not the inactive inner child.
				return poolParent.parent.gameObject;
			}
		}

		private Transform poolParent {
			get {
				if(_poolParent == null)
					_poolParent = PoolParentCreationHelper();

				return _poolParent;
			}
		}

		// The name will suffice for debugging purposes, and we don't use it for
		// anything else, so return directly to avoid box creation over and over.
		public string name {
			get {
				return _name;
			}
			set {
				// Do nothing. The name is immutable
			}
		}

		public T GetOrCreateComponent(Transform parent = null) {
			T component = null;

			// Takes the oldest idle entry; one destroyed outside the pool compares equal to null
			// under Unity, is logged, and a fresh object is built instead.
			if(pool.Count > 0) {
				component = pool[0];
				pool.RemoveAt(0);
				if(component == null) {
					log.Log("Pooled Items contained NULL " + tTypeName);
				}
			}

			if(component == null) {
				GameObject newGO = null;

				if(sourcePrefab == null) {
					newGO = new GameObject("Pooled " + tTypeName, typeof(T), typeof(DestructionNotification));
				} else {
					newGO = GameObject.Instantiate(sourcePrefab);
					newGO.AddComponent<DestructionNotification>();
					// Only prefab instances are reparented; the bare GameObject path ignores
					// parent.
					newGO.transform.SetParent(parent, false);
				}

				// The prefab must carry T on its root object for this to find it.
				component = newGO.GetComponent<T>();
				// Initialization runs once at creation, never when an idle object is reused.
				if(initializationMethod != null) {
					initializationMethod(component);
				}

				// Reused objects keep the notifier added here, so the callback is attached once
				// per object.
				DestructionNotification notifier = newGO.GetComponent<DestructionNotification>();

				notifier.SetDestructionCallback(new Action<GameObject>(PooledObjectDestroyed));
			}
			active.Add(component);
			component.gameObject.SetActive(true);

			return component;
		}

		public void PoolComponent(T component) {
			active.Remove(component);
			pool.Add(component);
			component.gameObject.SetActive(false);
		}

		/// <summary>
		/// Unity destroys objects at the end of the frame, so the lists are cleared first and the
		/// later callbacks find nothing to remove.
		/// </summary>
		public void ClearPooled() {
			if(pool.Count > 0) {
				T comp;
				for(int i = pool.Count - 1; i >= 0; i--) {
					comp = pool[i];

					if(comp == null) {
						continue;
					}

					GameObject.Destroy(comp.gameObject);
				}
				pool.Clear();
			}
		}

		public void Clear() {
			T comp;

			if(pool.Count > 0) {
				for(int i = pool.Count - 1; i >= 0; i--) {
					comp = pool[i];

					if(comp == null) {
						continue;
					}

					GameObject.Destroy(comp.gameObject);
				}

				pool.Clear();
			}
			if(active.Count > 0) {
				for(int i = active.Count - 1; i >= 0; i--) {
					comp = active[i];

					if(comp == null) {
						continue;
					}

					GameObject.Destroy(comp.gameObject);
				}

				active.Clear();
			}
		}

		/// <summary>
		/// Walking from the end keeps the index valid while PoolComponent removes each entry from
		/// active.
		/// </summary>
		public void PoolAllActive() {
			if(active.Count > 0) {
				T comp;
				for(int i = active.Count - 1; i >= 0; i--) {
					comp = active[i];
					PoolComponent(comp);
				}
				active.Clear();
			}
		}

		private Transform PoolParentCreationHelper() {
			// With name "Enemies" and T Rigidbody this gives "Enemies -
			// ComponentPoolParent<Rigidbody>"; an empty name drops the separator.
			string parentName = string.Format(("{0}ComponentPoolParent<{1}>"), name + (String.IsNullOrEmpty(name)?string.Empty : " - "), tTypeName);
			Transform parent = null;
			// Pools with the same name and type share one parent found here.
			GameObject go = GameObject.Find(parentName);
			if(go == null) {
				go = new GameObject(parentName);
				DestructionNotification notifier = go.AddComponent<DestructionNotification>();
				notifier.SetDestructionCallback(new Action<GameObject>(PoolParentDestroyed));
				GameObject innerPrefab = new GameObject("PoolParent");
				innerPrefab.transform.SetParent(go.transform, false);
				innerPrefab.SetActive(false);

				parent = innerPrefab.transform;
			} else {
				// Assumes the first child is the inner PoolParent made above.
				parent = go.transform.GetChild(0);
			}

			return parent;
		}

		/// <summary>
		/// Clearing the cache makes the next poolParent access find or rebuild the hierarchy.
		/// </summary>
		private void PoolParentDestroyed(GameObject destroyed) {
			_poolParent = null;
		}

		private void PooledObjectDestroyed(GameObject destroyed) {
			T comp = destroyed.GetComponent<T>();
			if(active.Contains(comp)) {
				active.Remove(comp);
			} else if(pool.Contains(comp)) {
				pool.Remove(comp);
			}
		}

	}
}
