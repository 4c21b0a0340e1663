/*
 * Extension methods on Transform for searching a subtree for a matching descendant and for
 * building a slash-separated path from the hierarchy root. Each public FindEx overload hands off
 * to a private _FindEx that recurses depth-first in child-index order and stops at the first
 * match. Matching is either by a caller-supplied predicate or by exact or partial name.
 */
using System;
using System.Text;
using UnityEngine;

namespace ZENVORIA.Extensions
{
	public static class TransformExtensions
	{
		public enum FindMode
		{
			ExactName,
			PartialName,
			ExactNameRecursive,
			PartialNameRecursive,
		}

		public static Transform FindEx(this Transform t, Predicate<Transform> findFunc, bool recursive)
		{
			Transform child = _FindEx(t, findFunc, recursive);

			return child;
		}

		public static Transform FindEx(this Transform t, string name, FindMode mode = FindMode.ExactNameRecursive)
		{
			Transform tChild = _FindEx(t, name, mode);

			return tChild;
		}

		static Transform _FindEx(this Transform t, Predicate<Transform> findFunc, bool recursive)
		{
			// The starting transform is tested too, so it can be returned itself; with recursive
			// false only t is checked and the result is null unless it matches.
			if (findFunc(t) == true) return t;
			Transform child = null;
			if (recursive)
			{
				int childCount = t.childCount;
				for (int i = 0; i < childCount; ++i)
				{
					child = _FindEx(t.GetChild(i), findFunc, recursive);

					if (child != null) break;
				}
			}

			return child;
		}

		static Transform _FindEx(this Transform t, string name, FindMode mode = FindMode.ExactNameRecursive)
		{
			switch (mode)
			{
				case FindMode.ExactName:
					return t.Find(name);

				case FindMode.ExactNameRecursive:
					{
						// Direct children are checked before any deeper level, so a direct child
						// wins over a grandchild with the same name.
						var tChild = t.Find(name);
						if (tChild == null)
						{
							int childCount = t.childCount;
							for (int i = 0; i < childCount; ++i)
							{
								tChild = _FindEx(t.GetChild(i), name, mode);
								if (tChild != null) break;
							}
						}

						return tChild;
					}

				// Only direct children are checked here, not t itself; Contains is a
				// case-sensitive substring test, so an empty name matches the first child.
				case FindMode.PartialName:
					{
						int childCount = t.childCount;
						for (int i = 0; i < childCount; ++i)
						{
							var child = t.GetChild(i);
							if (child.name.Contains(name))
								return child;
						}
						return null;
					}

				case FindMode.PartialNameRecursive:
					{
						var tChild = _FindEx(t, name, FindMode.PartialName);
						if (tChild == null)
						{
							int childCount = t.childCount;
							for (int i = 0; i < childCount; ++i)
							{
								// Passing mode keeps each deeper level in PartialNameRecursive,
								// which again scans its direct children before descending.
								tChild = _FindEx(t.GetChild(i), name, mode);
								if (tChild != null) break;
							}
						}

						return tChild;
					}
				// Only reached for enum values outside the four named modes.
				default:
					return null;
			}
		}

		static void BuildPath(Transform t, StringBuilder path)
		{
			if (t != null)
			{
				// Recursing to the parent before appending writes ancestors first, so Root, Arm,
				// Hand yields "/Root/Arm/Hand".
				BuildPath(t.parent, path);
				path.Append('/');
				path.Append(t.name);
			}
		}

		public static string GetAbsolutePath(this Transform target)
		{
			if (target == null)
				return string.Empty;

			StringBuilder path = new StringBuilder();
			BuildPath(target, path);
			return path.ToString();
		}
	}
}
