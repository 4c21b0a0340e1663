using System.Collections.Generic;

namespace ZENVORIA.Scripting {
	/// <summary>
	/// A static singleton used to keep track of ScriptEngineFactories that have been loaded
	/// into the appdomain, or may be in "plugin" assemblies.
	/// </summary>
	public class ScriptEngineFactoryRegistry {

		/// <summary>
		/// Static and shared process-wide, keyed by LanguageName, with one factory per name.
		/// </summary>
		private static Dictionary<string, IScriptEngineFactory> factories = new Dictionary<string, IScriptEngineFactory>();

		/// <summary>
		/// Finds the ScriptEngineFactory with name matching the given argument.
		/// The valid names may be influenced by engine plugins.
		/// </summary>
		public static IScriptEngineFactory Get(string name) {
			// Unknown names return null; a null name throws ArgumentNullException from the
			// dictionary.
			IScriptEngineFactory found = null;
			if(factories.TryGetValue(name, out found)) {
				return found;
			}
			return null;
		}

		/// <summary>
		/// Register a factory to be accessable via name.
		/// </summary>
		public static void Register(IScriptEngineFactory factory) {
			// Registering another factory under the same LanguageName replaces the earlier one.
			factories[factory.LanguageName] = factory;
		}

		/// <summary>
		/// Removes the factory's registration.
		/// </summary>
		public static void UnRegister(IScriptEngineFactory factory) {
			// Removes by name, so it also drops a different factory registered later under that
			// name.
			factories.Remove(factory.LanguageName);
		}
	}
}
