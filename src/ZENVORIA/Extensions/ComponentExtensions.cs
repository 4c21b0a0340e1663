/*
 * Obsolete; GetComponentUpward only returns Unity's GetComponentInParent result for the same
 * component.
 */
using UnityEngine;

namespace ZENVORIA.Extensions
{
	public static class ComponentExtensions
	{
		[System.Obsolete("Use Component.GetComponentInParent() instead")]
		public static T GetComponentUpward<T>(this Component component) where T : Component
		{
			return component.GetComponentInParent<T>();
		}
	}
}
