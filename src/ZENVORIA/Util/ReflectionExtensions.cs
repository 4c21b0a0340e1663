/*
 * GetTypesSafe returns every type in an assembly, or an empty array if loading fails for any
 * reason, logging the failure to the Unity console. When a ReflectionTypeLoadException occurs, the
 * types that did load are not returned.
 */
using System;
using System.Reflection;
using UnityEngine;
using Random = System.Random;

namespace ZENVORIA.Util
{
	public static class ReflectionExtensions
	{
		public static Type[] GetTypesSafe(this Assembly assembly)
		{
			Type[] result = new Type[0];
			try
			{
				result = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				Debug.Log("Error getting types in assembly (this is probably safe to ignore): " + assembly.FullName + ": " + e.Message);
			}
			catch (Exception e)
			{
				Debug.Log("Error getting types in assembly: " + assembly.FullName + ": " + e.Message);
			}
			return result;
		}

	}
}
