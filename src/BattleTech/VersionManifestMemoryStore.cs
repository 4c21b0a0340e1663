/*
 * Extends the addendum with a table of load callbacks keyed by resource type, each taking a string
 * and a callback that receives the loaded object.
 */
using System;
using System.Collections.Generic;

namespace BattleTech
{
	public class VersionManifestMemoryStore : VersionManifestAddendum
	{
		Dictionary<BattleTechResourceType, Action<string, Action<object>>> map = new Dictionary<BattleTechResourceType, Action<string, Action<object>>>();

		public VersionManifestMemoryStore(string name) : base (name)
		{

		}


		public void SetLoadingMethod(BattleTechResourceType resourceType, Action<string, Action<object>> loadMethod)
		{
			// Registering a type again replaces its earlier method.
			map[resourceType] = loadMethod;
		}


		public Action<string, Action<object>> GetLoadMethod(BattleTechResourceType resourceType)
		{
			if (map.ContainsKey(resourceType))
			{
				return map[resourceType];
			}

			// Unregistered resource types yield null.
			return null;
		}
	}
}
