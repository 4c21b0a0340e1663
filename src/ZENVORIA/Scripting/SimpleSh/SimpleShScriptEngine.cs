using System.IO;

namespace ZENVORIA.Scripting.SimpleSh {
	/// <summary>
	/// Engine for the shell-like SimpleSh language: each line is "command arg ..." or
	/// "name = value", with $name and ${name} expansions.
	/// </summary>
	public class SimpleShScriptEngine : AbstractScriptEngine {
		public SimpleShScriptEngine(IScriptEngineFactory factory, IScriptContext context) : base(factory, context) {
		}

		/// <summary>
		/// Parses the source once; the result can be evaluated many times.
		/// </summary>
		public CompiledScript Compile(string source) {
			return new CompiledSimpleShScript(this, source);
		}

		public override object Eval(TextReader reader, IScriptContext context) {
			return Compile(reader.ReadToEnd()).Eval(context);
		}
	}
}
