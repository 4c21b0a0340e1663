/*
 * Each GetScriptEngine call creates a new SimpleSh engine tied to this factory and the caller's
 * context.
 */
namespace ZENVORIA.Scripting.SimpleSh {
	public class SimpleShScriptEngineFactory : IScriptEngineFactory {
		public const string Language = "SimpleSh";

		public string LanguageName {
			get { return Language; }
		}

		public IScriptEngine GetScriptEngine(IScriptContext context) {
			return new SimpleShScriptEngine(this, context);
		}
	}
}
