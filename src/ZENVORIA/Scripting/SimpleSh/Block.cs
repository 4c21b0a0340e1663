/*
 * Runs its statements in list order against one context and returns the last result, or null for
 * an empty list.
 */
using System.Collections.Generic;

namespace ZENVORIA.Scripting.SimpleSh {
	public class Block : IEvaluable {
		public List<IEvaluable> statements = new List<IEvaluable>();
		public Block() {
		}

		public object Eval(IScriptContext context) {
			object result = null;
			foreach(IEvaluable statement in statements) {
				result = statement.Eval(context);
			}
			return result;
		}
	}
}
