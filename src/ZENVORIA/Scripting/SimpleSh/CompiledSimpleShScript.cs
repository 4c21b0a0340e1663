/*
 * Parses the whole source once in the constructor, so an unterminated quote throws there; each
 * Eval reruns the same tree.
 */
using System;
using ZENVORIA.Scripting;

namespace ZENVORIA.Scripting.SimpleSh {
	class CompiledSimpleShScript : CompiledScript {
		private SimpleShScriptEngine engine;
		private IEvaluable program;

		public CompiledSimpleShScript(SimpleShScriptEngine engine, string source) {
			this.engine = engine;
			program = new Parser(source).ParseBlock();
		}

		public override Object Eval(IScriptContext context) {
			return program.Eval(context);
		}

		public override IScriptEngine Engine {
			get { return engine; }
		}
	}
}
