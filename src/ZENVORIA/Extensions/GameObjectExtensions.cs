using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace ZENVORIA.Extensions
{
	public static class GameObjectExtensions
	{
		/// <summary>
		/// One list reused by every lookup in this class. Each call refills it, so results must be
		/// copied out before another lookup here runs. The capacity of 5000 avoids regrowth on
		/// large hierarchies.
		/// </summary>
		static List<Component> sharedComponentsList = new List<Component>(5000);

		/// <summary>
		/// From: http://stackoverflow.com/questions/12798873/get-gameobject-with-a-specific-interface
		/// - Chieck the game object for the component and then checks the game object's parents
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="gameObject"></param>
		/// <returns></returns>
		public static T GetComponentUpward<T>(this GameObject gameObject) where T : Component
		{
			// The object itself is checked first. After that each parent is checked in turn up to
			// the root, and null is returned if none has T.
			T component = gameObject.GetComponent<T>();
			if (component != null)
				return component;

			Transform parent = gameObject.transform.parent;
			while (component == null && parent != null)
			{
				component = parent.GetComponent<T>();
				parent = parent.parent;
			}
			return component;
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/
		/// - Although there's a GetComponent with an include inactive flag, this doesn't work with interfaces.
		/// </summary>
		public static T[] GetInstancesInChildren<T>(this GameObject gameObject) where T : class
		{
			if (gameObject == null)
			{
				throw new ArgumentNullException("gameObject");
			}

			// Fills the shared list with this object's components and then its descendants'. This
			// overload skips inactive children.
			gameObject.GetComponentsInChildren<Component>(sharedComponentsList);
			// Sized to the component count so Add never regrows. It goes back to the pool once
			// copied, so only the array reaches the caller.
			var result = Pooling.NvListPool<T>.Claim(sharedComponentsList.Count);

			int componentCounter = sharedComponentsList.Count;
			for (int i = 0; i < componentCounter; i++)
			{
				T t = sharedComponentsList[i] as T;
				if (t != null)
				{
					result.Add(t);
				}
			}

			T[] resultArray = result.ToArray();
			Pooling.NvListPool<T>.Release(result);

			return resultArray;
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/ 
		/// - Although there's a GetComponent with an include inactive flag, this doesn't work with interfaces.
		/// </summary>
		public static T[] GetInstancesInChildren<T>(this GameObject gameObject, bool includeInactive) where T : class
		{
			if (gameObject == null)
			{
				throw new ArgumentNullException("gameObject");
			}
			// Asks Unity for T directly instead of filtering Component instances with "as" like
			// the other overloads.
			return gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/ 
		/// - Although there's a GetComponent with an include inactive flag, this doesn't work with interfaces.
		/// </summary>
		public static void GetInstancesInChildren<T>(this GameObject gameObject, bool includeInactive, IList<T> list) where T : class
		{
			if (gameObject == null)
			{
				throw new ArgumentNullException("gameObject");
			}

			gameObject.GetComponentsInChildren<Component>(includeInactive, sharedComponentsList);
			// The caller's list is cleared and refilled, so it ends empty when nothing matches.
			list.Clear();

			int componentCounter = sharedComponentsList.Count;
			for (int counter = 0; counter < componentCounter; counter++)
			{
				T t = sharedComponentsList[counter] as T;
				if (t != null)
				{
					list.Add(t);
				}
			}
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/ 
		/// </summary>
		public static T GetInstanceInChildren<T>(this GameObject gameObject) where T : class
		{
			if (gameObject == null)
				return null;

			// The first match in Unity's order wins: the object itself, then its active
			// descendants.
			gameObject.GetComponentsInChildren<Component>(sharedComponentsList);

			int componentCounter = sharedComponentsList.Count;
			for (int i = 0; i < componentCounter; i++)
			{
				T t = sharedComponentsList[i] as T;
				if (t != null)
					return t;
			}

			return null;
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/ 
		/// </summary>
		public static T GetInstance<T>(this GameObject gameObject) where T : class
		{
			if (gameObject == null)
				return null;

			gameObject.GetComponents<Component>(sharedComponentsList);

			int componentCounter = sharedComponentsList.Count;
			for (int i = 0; i < componentCounter; i++)
			{
				T t = sharedComponentsList[i] as T;
				if (t != null)
					return t;
			}

			return null;
		}

		/// <summary>
		/// From http://forum.unity3d.com/threads/getcomponentinchildren-getinterface-c.379276/ 
		/// </summary>
		public static T GetInstanceInParent<T>(this GameObject gameObject) where T : class
		{
			if (gameObject == null)
				return null;

			// Allocates a new array on each call instead of using the shared list. The order is
			// self first, then ancestors.
			Component[] components = gameObject.GetComponentsInParent<Component>();
			for (int i = 0; i < components.Length; i++)
			{
				T t = components[i] as T;
				if (t != null)
					return t;
			}

			return null;
		}

		/// <summary>
		/// Returns the gameObject's top transform gameObject for the hierarchy.
		/// </summary>
		/// <param name="gameObject">Input gameObject.</param>
		/// <returns>The top parent game object for the input gameObject.</returns>
		public static GameObject GetTopParentGameObject(this GameObject gameObject)
		{
			if (gameObject == null)
				return null;

			// An object with no parent returns itself.
			Transform parent = gameObject.transform;
			while (parent.parent != null)
			{
				parent = parent.parent;
			}
			return parent.gameObject;
		}

		/// <summary>
		/// Tries to get T component on gameObject. If it fails, the method adds such component and returns it
		/// </summary>
		/// <param name="gameObject">
		/// Target gameObject
		/// </param>
		/// <typeparam name="T">
		/// Type of component to get
		/// </typeparam>
		public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
		{
			if (gameObject == null)
				return null;

			// Get component
			T component = gameObject.GetComponent<T>();

			// Add component
			if (component == null)
			{
				component = gameObject.AddComponent<T>();
			}

			return component;
		}

		/// <summary>
		/// Recurses to the root before appending, so names come out root first. A root "A" with
		/// child "B" gives "/A/B".
		/// </summary>
		static void BuildPath(Transform t, StringBuilder path)
		{
			if (t != null)
			{
				BuildPath(t.parent, path);
				path.Append('/');
				path.Append(t.name);
			}
		}

		public static string GetAbsolutePath(this GameObject target)
		{
			if (target == null)
				return string.Empty;

			StringBuilder path = new StringBuilder();
			BuildPath(target.transform, path);
			return path.ToString();
		}

		public static bool ContainsTagInChildren(this GameObject root, string tag)
		{
			if (root.CompareTag(tag))
			{
				return true;
			}
			else
			{
				Transform t = root.transform;
				for (int i = 0; i < t.childCount; i++)
				{
					GameObject go = t.GetChild(i).gameObject;

					if (ContainsTagInChildren(go, tag))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The root itself is never tested. Results are in pre-order, each match before its own
		/// descendants.
		/// </summary>
		public static GameObject[] GetChildrenWithTag(this GameObject root, string tag)
		{
			List<GameObject> list = new List<GameObject>();
			Transform t = root.transform;
			for (int i = 0; i < t.childCount; i++)
			{
				GameObject go = t.GetChild(i).gameObject;

				if (go.CompareTag(tag))
				{
					list.Add(go);
				}

				list.AddRange(GetChildrenWithTag(go, tag));
			}
			return list.ToArray();
		}

		public static GameObject FindFirstChildNamed(this GameObject root, string name)
		{
			Transform child = FindChildNamed(root.transform, name);
			return child == null ? null : child.gameObject;
		}

		/// <summary>
		/// The root is tested first, so FindFirstChildNamed can return the object it was called on.
		/// The search is depth-first in child order.
		/// </summary>
		static Transform FindChildNamed(Transform root, string name)
		{
			if (root.name == name)
			{
				return root;
			}
			else
			{
				for (int i = 0; i < root.childCount; i++)
				{
					Transform child = root.GetChild(i);
					if (child.name == name)
					{
						return child;
					}
					else
					{
						child = FindChildNamed(child, name);
						if (child != null)
						{
							return child;
						}
					}
				}
			}
			return null;
		}
	}
}
